using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

/// <summary>
/// Item of an incoming invoice. The generated equality compares every property. Nested records such
/// as Despesa and DeclaracaoImportacao compare by content. OrdensCompra, Tributos and Rateios are
/// List instances and compare by reference, so two items holding equal but separate lists are
/// unequal. A copy made with a with-expression shares those same lists with the original. Amounts
/// are double and are compared exactly, so a value reached by another order of sums can differ in
/// its last bits. Properties are settable, so changing an item held in a hash set or used as a
/// dictionary key changes its hash code, and the entry can no longer be found.
/// </summary>
public record RegistroEntradaItem
{
    /// <summary>
    /// Número do item.
    /// </summary>
    public uint Numero { get; set; }

    /// <summary>
    /// Produto ou serviço.
    /// </summary>
    public ProdutoServicoModel? ProdutoServico { get; set; }

    /// <summary>
    /// Complemento do registro de entrada.
    /// Se não preenchido, irá considerar a descrição do produto.
    /// </summary>
    public string? Complemento { get; set; }

    /// <summary>
    /// Id da Natureza da Operação.
    /// 
    /// Solicitar o preenchimento caso seja informados algum destes dados:
    /// 1. Pedido de Compra: Na Entrada de Nota com Origem em Pedido de Compra, o Sistema irá buscar a Natureza Item Pedido de Compra (se estiver Preenchida);
    /// 2. Todos os Tipos: Na Natureza da Operação (Padrão Movimentação), as operações terão em suas sequências um "Relacionamento" com Combinação e Grupo Comercial, o Sistema irá efetuar a busca pela Natureza da Operação com base nos dados: Operação, Entidade, Combinação e Grupo Comercial;
    /// 3. Todos os Tipos: Alteração manual dentro do Registro de Entrada, campo "Natureza Operação" dentro do Item da Nota Fiscal;
    /// Todos os tipos: Por padrão o Sistema irá utilizar o campo "Natureza Operação Entrada (Físico / Fiscal)" do Produto no momento da inclusão/edição/EDI.
    /// </summary>
    public string? IdNatureza { get; set; }

    /// <summary>
    /// Id da Unidade de Medida.
    /// </summary>
    public string? IdUnidade { get; set; }

    /// <summary>
    /// Quantidade.
    /// </summary>
    public double Quantidade { get; set; }

    /// <summary>
    /// Valor unitário.
    /// </summary>
    public double ValorUnitario { get; set; }

    /// <summary>
    /// Valor do desconto unitário.
    /// </summary>
    public double ValorDescontoUnitario { get; set; }

    /// <summary>
    /// Valor do desconto total.
    /// </summary>
    public double ValorDescontoTotal { get; set; }

    /// <summary>
    /// Valor total.
    /// </summary>
    public double ValorTotal { get; set; }

    /// <summary>
    /// Indicador de item livre de cobrança.
    /// </summary>
    public bool LivreDeCobranca { get; set; }

    /// <summary>
    /// Peso líquido do item.
    /// 
    /// Solicitar preenchimento caso exista itens na NF-e.
    /// </summary>
    public double PesoLiquido { get; set; }

    /// <summary>
    /// Indica se item pertence ao ativo.
    /// 
    /// Solicitar preenchimento caso exista itens na NF-e.
    /// </summary>
    public bool Imobilizado { get; set; }

    /// <summary>
    /// Despesas.
    /// 
    /// Solicitar preenchimento caso exista o mesmo para itens da NF-e.
    /// </summary>
    public RegistroEntradaItemDespesa? Despesa { get; set; }

    /// <summary>
    /// Ordens de compra.
    /// 
    /// Solicitar preenchimento caso exista ordens de compra para itens da NF-e.
    /// </summary>
    public List<RegistroEntradaItemOrdemCompra>? OrdensCompra { get; set; }

    /// <summary>
    /// Tributos.
    /// </summary>
    public List<RegistroEntradaItemTributo>? Tributos { get; set; }

    /// <summary>
    /// Declaração de importação.
    /// </summary>
    public RegistroEntradaItemDeclaracaoImportacao? DeclaracaoImportacao { get; set; }

    /// <summary>
    /// Serviço EFD-Reinf.
    /// </summary>
    public RegistroEntradaItemServicoEfdReinf? ServicoEfdReinf { get; set; }

    /// <summary>
    /// Rateios.
    /// 
    /// Solicitar o preenchimento caso tenha algum rateio dentro da NF-e
    /// </summary>
    public List<RegistroEntradaItemRateio>? Rateios { get; set; }
}
