using System;
using System.Collections.Generic;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

/// <summary>
/// Encapsulamento dos dados para a atualização dos dados únicos dos itens do rateio de estoque de uma nota de entrada
/// (ou atualizar no processo de importação de XML, ou atualizar na operação de compra).
/// </summary>
public record RegistroEntradaItemRateioEstoque
{
    /// <summary>
    /// Informa o tipo de estoque: retorno ou próprio.
    /// </summary>
    public TipoEstoqueRetorno Retorno { get; set; }

    /// <summary>
    /// Informa o tipo de estoque: terceiro ou próprio.
    /// </summary>
    public TipoEstoqueProducao Producao { get; set; }

    /// <summary>
    /// Id da nota fiscal de saída (ou nota de retorno de terceiros) de origem do movimento de estoque que foi a base da
    /// criação desta nota de devolução de compra ou outros registros de entrada.
    /// </summary>
    public string IdMovimentoOrigem { get; set; } = null!;

    /// <summary>
    /// Model com os dados básicos do produto do item.
    /// </summary>
    public ProdutoServicoModel Produto { get; set; } = null!;

    /// <summary>
    /// Id do local físico de estoque do item (ou seja, da empresa emissora da NF à qual o estoque se destina).
    /// </summary>
    public string IdLocalEpt { get; set; } = null!;

    /// <summary>
    /// Id da conta de estoque do item (normalmente o CFOP cadastrado no item da NF correspondente).
    /// </summary>
    public string IdContaProdutoElaboracao { get; set; } = null!;

    /// <summary>
    /// Rateios gerenciais do estoque em elaboração dos serviços, se eles foram utilizados, ou null na falta dos mesmos.
    /// </summary>
    public List<RegistroEntradaItemRateioEstoqueGerencialProdEmElaboracao>? RateiosGerenciaisProdEmElaboracao { get; set; }


    /// <summary>
    /// Opcionalmente, id do local físico de destino de estoque do item do rateio, quando o item foi unificado ao
    /// cadastrar a nota fiscal de entrada e cada item do rateio precisa seguir o seu destino original. Esta string
    /// é composta de:
    /// - Um ID de empresa, quando o local pertence a uma empresa cliente, como 200000030032;
    /// - O número 0 para locais do própria empresa usuária;
    /// - O ID de um local de estoque em terceiros, para os estoques dentro de empresa do tipo cliente que representem
    /// estoques próprios da empresa usuária em trânsito.
    /// </summary>
    public string? IdLocalDestino { get; set; }

    /// <summary>
    /// Informa se o item NÃO MATERIAL está sendo lançado na conta de um outro possuidor ou proprietário que não seja a
    /// própria empresa lançadora, como a matriz ou algum possuidor ou cliente central. Este valor, quando informado,
    /// sobrepõe os possuidores ou proprietários originais das intenções de estoque do item vinda da nota fiscal e
    /// também quaisquer outros definidos na conta de estoque no estoque não material. Normalmente, se preenchido seu
    /// valor não é o da empresa da nota (esses casos devem ser feitos no módulo financeiro, e não em uma operação de
    /// recebimento de compra). Seu valor pode ser quaisquer um destes:
    /// - 900000000022455 => Representa o dono do estoque para uma visão central de uma matriz, dona dos estoques;
    /// - 200000030032    => Representa o dono do estoque para uma visão central de uma empresa possuidora, como uma
    /// central distribuidora;
    /// - 0               => Representa o estoque da própria empresa usuária, como lojas.
    /// </summary>
    public string? IdPossuidorProprietario { get; set; }

    /// <summary>
    /// Informa o número do lote do item. Quando preenchido obviamente o cadastro de rastreio do produto está ativo.
    /// </summary>
    public string? LoteNumero { get; set; }

    /// <summary>
    /// Informa a data de fabricação do item de controle de lote. Se não preenchida assume-se o default definido na
    /// configuração geral do sistema (normalmente a mesma data de emissão do XML, por exemplo).
    /// </summary>
    public DateOnly LoteDataFabricacao { get; set; }

    /// <summary>
    /// Informa o número de dias de validade do lote, sendo que quando 0 assume-se que o material vence em
    /// LoteDataValidade, que nesse caso é obrigatória. Quando maior que 0 (informado no XML somado à data de fabricação
    /// deste registro se maior que 0), será levada em consideração para determinar a data de validade.
    /// </summary>
    public uint LoteNumeroDiasValidade { get; set; }

    /// <summary>
    /// Informa a data de vencimento do lote caso o número de dias de validade não tenha sido informado. Neste caso esta
    /// propriedade é OBRIGATÓRIA.
    /// </summary>
    public DateOnly LoteDataValidade { get; set; }

    /// <summary>
    /// Descrição opcional do volume do item, que será gravada na conta de estoque utilizada. Deve ser a descrição da
    /// unidade física que está sendo entregue, como 100 unidades de 500mg. Preencha corretamente esta informação, pois
    /// ela depois é utilizada na impressão de etiquetas com lotes de códigos de barras.
    /// </summary>
    public string? Volume { get; set; }
}
