/*
 * Holds the input for updating a contract: scalar fields such as number, branch and client ids,
 * value, billing and adjustment types, and the contract's dates, plus nested update objects for
 * billing, extras, other information, commissions, products, service, instalments and equipment.
 * Every property is nullable, so a request can carry any subset of them. Rules such as the
 * 50-character limits and the currency and positive-number checks are declared as attributes, and
 * they take effect only when a validator reads them.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Adicional.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Comissao.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Equipamentos.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.OutrasInformacoes.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Produtos.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using Radar.API.Model.Validations;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato;

/// <summary>
/// As a record, two instances are equal when the members inherited from UpdateDtoBase and every
/// property here match. Lists are compared by reference, not by their items. A null string passes
/// MaxLength, so only values that are present are limited to 50 characters.
/// </summary>
public record UpdateContratoDto : UpdateDtoBase
{
    /// <example>000001</example>
    [MaxLength(50)]
    public string? Numero { get; set; }

    /// <example>d98089b5-3990-4cf3-83e4-32a73c117f82</example>
    public string? IdFilial { get; set; }

    /// <example>Locacao</example>
    public TipoContratoDto? TipoContrato { get; set; }

    /// <example>3 aditivo</example>
    [MaxLength(50)]
    public string? Aditivo { get; set; }

    /// <example>0001/2025</example>
    [MaxLength(50)]
    public string? ContratoOriginal { get; set; }

    /// <example>98f79b45-3982-46d3-9862-3153f7d1610e</example>
    public string? IdCliente { get; set; }

    /// <example>e894554e-97bd-47ba-ac82-5d35ebc7e69a</example>
    public string? IdCliente2 { get; set; }

    /// <example>Teste</example>
    public string? Descricao { get; set; }

    /// <example>500</example>
    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public double? Valor { get; set; }

    /// <example>Mensal</example>
    public TipoFaturamentoDto? TipoFaturamento { get; set; }

    /// <example>True</example>
    public bool? FaturamentoAutomatico { get; set; }

    /// <example>True</example>
    public bool? ImprimirNotaFiscal { get; set; }

    /// <example>Outros</example>
    public TipoIndexadorDto? TipoIndexador { get; set; }

    /// <example>b78dd327-c57f-4982-98d7-47c350744f28</example>
    public string? IdIndice { get; set; }

    /// <example>Anual</example>
    public TipoReajusteDto? TipoReajuste { get; set; }

    /// <example>2023-02-05</example>
    public DateOnly? DataContratoInicial { get; set; }

    /// <example>2025-02-05</example>
    public DateOnly? DataContratoFinal { get; set; }

    /// <example>True</example>
    public bool? RenovacaoAutomatica { get; set; }

    /// <example>Concluido</example>
    public TipoSituacaoDto? TipoSituacao { get; set; }

    /// <example>2023-05-28</example>
    public DateOnly? DataConcluido { get; set; }

    /// <example>2023-05-28</example>
    public DateOnly? DataCancelado { get; set; }

    /// <example>2023-05-28</example>
    public DateOnly? DataInativo { get; set; }

    /// <example>True</example>
    public bool? FaturarAte { get; set; }

    /// <example>2023-05-28</example>
    public DateOnly? DataFaturarAte { get; set; }

    /// <example>26872169edcf1f42</example>
    public string? IdUsuario { get; set; }

    /// <example>2025-03-03</example>
    public DateOnly? DataAssinatura { get; set; }

    /// <summary>
    /// Faturamento, OutrasInformacoes, Servico and Parcelamento each hold one nested object, while
    /// the other nested properties hold lists.
    /// </summary>
    public UpdateFaturamentoContratoDto? Faturamento { get; set; }

    /// <summary>
    /// Null and an empty list are different values, so a consumer can tell a collection that was
    /// left out from one sent with no items.
    /// </summary>
    public List<UpdateAdicionalContratoDto>? Adicional { get; set; }

    public UpdateOutrasInformacoesContratoDto? OutrasInformacoes { get; set; }

    public List<UpdateComissaoContratoDto>? Comissoes { get; set; }

    public List<UpdateProdutoContratoDto>? Produtos { get; set; }

    public UpdateServicoContratoDto? Servico { get; set; }

    public UpdateParcelamentoContratoDto? Parcelamento { get; set; }

    /// <summary>
    /// Like every other property here, Equipamentos has no validation attribute of its own at this
    /// level.
    /// </summary>
    public List<UpdateEquipamentoContratoDto>? Equipamentos { get; set; }
}
