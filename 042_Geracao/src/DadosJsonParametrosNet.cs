/*
 * Request and response shapes for orders, order statuses, stock balance adjustments and users. The
 * snake_case field names let Newtonsoft map them to JSON keys unchanged. The lists are created at
 * declaration and marked readonly, so they are never null and their references cannot be
 * reassigned.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

/// <summary>
/// Body for creating a status. The name-taking constructor sets only nome and leaves id at zero.
/// The empty constructor lets a deserializer build the object before filling both fields.
/// </summary>
public class AtributosCadastroStatusPedidoNet
{
    public int id;
    public string nome;
    
    public AtributosCadastroStatusPedidoNet(string nomeStatus)
    {
        nome = nomeStatus;
    }

    public AtributosCadastroStatusPedidoNet()
    {
        
    }
}

/// <summary>
/// Status change body: status_id picks the target status and anotacao carries the note. The empty
/// constructor leaves anotacao null and status_id at zero.
/// </summary>
public class AtributosAtualizacaoStatusPedidoNet
{
    public int status_id;
    public string anotacao;

    public AtributosAtualizacaoStatusPedidoNet(int statusID, string statusAnotacao)
    {
        status_id = statusID;
        anotacao = statusAnotacao;
    }

    public AtributosAtualizacaoStatusPedidoNet()
    {
        
    }
}

public class AtributosAjusteSaldoEstoqueNet
{
    public int produto_id;
    /// <summary>
    /// novo_saldo is a double, so the balance sent can be fractional.
    /// </summary>
    public double novo_saldo;

    public AtributosAjusteSaldoEstoqueNet(int produtoID, double novoSaldo)
    {
        produto_id = produtoID;
        novo_saldo = novoSaldo;
    }

    public AtributosAjusteSaldoEstoqueNet()
    {
        produto_id = 0;
        novo_saldo = 0;
    }
}

/// <summary>
/// One discount applied to an item, identified by slug and regra_id, with its amount in desconto.
/// </summary>
public class AtributosDescontosItemPedidoNet
{
    public string slug;
    public int regra_id;
    public double desconto;
}

public class AtributosItemPedidoNet
{
    public int id;
    public int produto_id;
    public string produto_codigo;
    public string produto_nome;
    public int tabela_preco_id;
    public double quantidade; 
    /// <summary>
    /// Seller discounts are a bare list of doubles, while promotion and policy discounts carry rule
    /// detail. All three lists exist from construction, so callers can add to them without null
    /// checks.
    /// </summary>
    public readonly List<double> descontos_do_vendedor = new List<double>();
    public readonly List<AtributosDescontosItemPedidoNet> descontos_de_promocoes = new List<AtributosDescontosItemPedidoNet>();
    public readonly List<AtributosDescontosItemPedidoNet> descontos_de_politicas = new List<AtributosDescontosItemPedidoNet>();
    public double preco_tabela;
    public double preco_bruto;
    /// <summary>
    /// descontos is a separate flat list beside preco_bruto and preco_liquido. Nothing here derives
    /// the net price from the discounts, so a caller building an item must keep them consistent.
    /// </summary>
    public readonly List<double> descontos = new List<double>();
    public double preco_liquido;
    public double cotacao_moeda;
    public string observacoes;
    public bool excluido;
    public double ipi;
    public string tipo_ipi;
    public double st;
    public double subtotal;
}

/// <summary>
/// itens is created at declaration, so a new order starts with an empty, non-null list.
/// data_emissao and data_criacao are plain DateTime values, so an unset date reads as
/// DateTime.MinValue rather than null.
/// </summary>
public class AtributosPedidoNet
{
    public int id;
    public int cliente_id;
    public string cliente_razao_social;
    public string cliente_nome_fantasia;
    public string cliente_cnpj;
    public string cliente_inscricao_estadual;
    public string cliente_rua;
    public string cliente_numero;
    public string cliente_complemento;
    public string cliente_cep;
    public string cliente_bairro;
    public string cliente_cidade;
    public string cliente_estado;
    public string cliente_suframa;
    public int representada_id;
    public string representada_nome_fantasia;
    public string representada_razao_social;
    public int transportadora_id;
    public int criador_id;
    public string nome_contato;
    public string status;
    public int numero;
    public string rastreamento;
    public double valor_frete;
    public double total;
    public string condicao_pagamento;
    public int condicao_pagamento_id;
    public int tipo_pedido_id;
    public int forma_pagamento_id;
    public System.DateTime data_emissao;
    public readonly List<AtributosItemPedidoNet> itens = new List<AtributosItemPedidoNet>();
    public string observacoes;
    public int status_faturamento;
    public int status_custom_id;
    public int status_b2b;
    public System.DateTime data_criacao;
}

/// <summary>
/// User record. ultima_alteracao is a non-nullable DateTime and reads as DateTime.MinValue when it
/// was never set.
/// </summary>
public class AtributosUsuarioNet
{
    public int id;
    public string nome;
    public string email;
    public string telefone;
    public bool administrador;
    public bool excluido;
    public System.DateTime ultima_alteracao;
}
