using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;

namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read;

/// <summary>
/// Dto ordem de compra, para leitura
/// </summary>
public record ReadOrdemCompraDto
    : ReadDtoBaseRalviRia
{
    #region properties

    /// <summary>
    /// Chave
    /// </summary>
    public string Chave { get; set; }

    /// <summary>
    /// Número
    /// </summary>
    public string Codigo { get; set; }

    /// <summary>
    /// Data emissão
    /// </summary>
    public DateOnly DataEmissao { get; set; }

    /// <summary>
    /// Data competência
    /// </summary>
    public DateOnly DataCompetencia { get; set; }

    /// <summary>
    /// Data necessidade
    /// </summary>
    public DateOnly DataNecessidade { get; set; }

    /// <summary>
    /// Filial emitente
    /// </summary>
    public string IdFilialEmitente { get; set; }

    /// <summary>
    /// Filial faturamento
    /// </summary>
    public string IdFilialFaturamento { get; set; }

    /// <summary>
    /// Natureza de operaçao produto
    /// </summary>
    public string IdNaturezaOperacaoProduto { get; set; }

    /// <summary>
    /// Natureza de operaçao serviço
    /// </summary>
    public string IdNaturezaOperacaoServico { get; set; }

    /// <summary>
    /// Id fornecedor transportador
    /// </summary>
    public string IdFornecedorTransportador { get; set; }

    /// <summary>
    /// Classificação
    /// </summary>
    public string IdClassificacao { get; set; }

    /// <summary>
    /// Gerencial
    /// </summary>
    public string IdGerencial { get; set; }

    /// <summary>
    /// Requisitante
    /// </summary>
    public string IdRequisitante { get; set; }

    /// <summary>
    /// Departamento
    /// </summary>
    public string IdDepartamento { get; set; }

    /// <summary>
    /// Comprador
    /// </summary>
    public string IdComprador { get; set; }

    /// <summary>
    /// Moeda
    /// </summary>
    public string IdMoeda { get; set; }

    /// <summary>
    /// Observaçoes
    /// </summary>
    public string Observacoes { get; set; }

    /// <summary>
    /// Bloqueio orçamento excedente
    /// </summary>
    public bool BloqueioOrcamentoExcedente { get; set; }

    /// <summary>
    /// InformaInformacoes impresso
    /// </summary>
    public bool Impressa { get; set; }

    /// <summary>
    /// InformaInformacoes frete
    /// </summary>
    public bool Frete { get; set; }

    /// <summary>
    /// Informaçoes incompleto
    /// </summary>
    public bool Incompleta { get; set; }

    /// <summary>
    /// Situação autorizaçao
    /// </summary>
    public TipoSituacaoAutorizacaoOrdemCompraDto SituacaoAutorizacao { get; set; }

    /// <summary>
    /// Situação Atendimento
    /// </summary>
    public TipoSituacaoAtendimentoOrdemCompraDto SituacaoAtendimento { get; set; }

    /// <summary>
    /// Informaçoes integração
    /// </summary>
    public TipoSituacaoIntegracaoOrdemCompraDto SituacaoIntegracao { get; set; }

    /// <summary>
    /// Informaçoes envio email fornecedor ordem compra
    /// </summary>
    public TipoSituacaoEnvioEmailFornecedorOrdemCompraDto SituacaoEnvioEmailFornecedorOrdemCompra { get; set; }

    /// <summary>
    /// Informaçoes de entrega da ordem de compra
    /// </summary>
    public ReadEntregaOrdemCompraDto Entrega { get; set; }

    /// <summary>
    /// Informaçoes de transporte da ordem de compra
    /// </summary>
    public ReadTransporteOrdemCompraDto Transporte { get; set; }

    /// <summary>
    /// Informaçoes historico da ordem de compra
    /// </summary>
    public ReadHistoricoMovimentoDto Historico { get; set; }

    /// <summary>
    /// Informaçoes de totais da ordem de compra
    /// </summary>
    public ReadTotaisOrdemCompraDto Totais { get; set; }

    /// <summary>
    /// Informaçoes de condição de pagamento da ordem de compra
    /// </summary>
    public ReadCondicaoPagamentoOrdemCompraDto CondicaoPagamento { get; set; }

    /// <summary>
    /// Informaçoes de autorizaçoes da ordem de compra
    /// </summary>
    public ReadAutorizacaoOrdemCompraDto[] Autorizacoes { get; set; }

    /// <summary>
    /// Informaçoes de itens da ordem de compra
    /// </summary>
    public ReadItemOrdemCompraDto[] Itens { get; set; }

    #endregion //properties
} //ReadOrdemCompraDto
