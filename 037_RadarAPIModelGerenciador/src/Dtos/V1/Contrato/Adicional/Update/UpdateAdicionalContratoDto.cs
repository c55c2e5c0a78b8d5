using System.ComponentModel.DataAnnotations;
using AutoMapper;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using Radar.API.Model.Validations;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Retencoes.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Update;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Adicional.Update;

/// <summary>
/// Request body for a partial update of an add-on service on a contract. Every property is
/// nullable, so a caller may send any subset of fields, and any field it leaves out stays null
/// after deserialization. MaxLength only checks values that are present. A null Descricao or
/// CodigoTributacaoISS passes, while a value longer than 1000 or 2 characters fails. The nested
/// Classificacoes, Retencoes and PISCOFINS entries are optional as well. As a record, two instances
/// compare equal when their fields match, but Classificacoes is compared by list reference, not by
/// its contents.
/// </summary>
public record UpdateAdicionalContratoDto
{
    /// <summary>
    ///     Id do serviço
    /// </summary>
    public string? IdServico { set; get; }

    /// <summary>
    ///     Id da situação
    /// </summary>
    public string? IdSituacaoServico { get; set; }

    /// <summary>
    ///     Id do tipo de recolhimento
    /// </summary>
    public string? IdTipoRecolhimento { get; set; }


    /// <summary>
    ///     Id do Grade Contabil
    /// </summary>
    public string? IdGradeContabil { get; set; }

    /// <summary>
    ///     Descrição do serviço
    /// </summary>
    [MaxLength(1000)]
    public string? Descricao { get; set; }


    /// <summary>
    ///    Código da tributação do ISS
    /// </summary>
    [MaxLength(2)]
    public string? CodigoTributacaoISS { get; set; }


    /// <summary>
    ///     Repetição
    /// </summary>
    public TipoRepeticaoDto? Repeticao { get; set; }

    /// <summary>
    ///     Faturar
    /// </summary>
    public ulong? Faturar { get; set; }

    /// <summary>
    ///     Data competencia faturamento inicial
    /// </summary>
    public DateOnly? DataCompetenciaFaturamentoInicial { get; set; }

    /// <summary>
    ///     Data competencia faturamento final
    /// </summary>
    public DateOnly? DataCompetenciaFaturamentoFinal { get; set; }

    /// <summary>
    ///     Data do faturamento
    /// </summary>
    public DateOnly? DataFaturamento { get; set; }

    /// <summary>
    ///     Data da vencimento do faturamento
    /// </summary>
    public DateOnly? DataVencimentoFaturamento { get; set; }

    /// <summary>
    ///     Dias da vencimento do faturamento
    /// </summary>
    public int? DiasVencimentoFaturamento { get; set; }

    /// <summary>
    ///     Tipo do vencimento
    /// </summary>
    public TipoVencimentoDto? TipoVencimento { get; set; }

    /// <summary>
    ///     Situação adicional
    /// </summary>
    public SituacaoAdicionalDto? SituacaoAdicional { get; set; }

    /// <summary>
    ///     Tipo do valor
    /// </summary>
    public TipoValorDto? TipoValor { get; set; }

    /// <summary>
    ///     Quantidade de adicional
    /// </summary>
    public double? QuantidadeAdicional { get; set; }

    /// <summary>
    ///     Valor da adicional
    /// </summary>
    [TamanhoCurrencyV4(10, 8), NumeroPositivo]
    public double? ValorAdicional { get; set; }

    /// <summary>
    ///     Tipo de desconto do adicional
    /// </summary>
    public TipoDescontoDto? TipoDescontoAdicional { get; set; }

    /// <summary>
    ///     Valor do desconto unitario
    /// </summary>
    [TamanhoCurrencyV4(10, 2), NumeroPositivo]
    public double? DescontoUnitario { get; set; }

    /// <summary>
    ///     Classificações adicional
    /// </summary>
    public List<UpdateClassificacaoDto>? Classificacoes { get; set; }

    /// <summary>
    ///     Retenções do adicional
    /// </summary>
    public UpdateRetencoesDto? Retencoes { get; set; }

    /// <summary>
    ///     PIS/COFINS do adicional
    /// </summary>
    public UpdatePisCofinsDto? PISCOFINS { get; set; }

    /// <summary>
    ///     Lista no contrato
    /// </summary>
    public bool? ListaNoContrato { get; set; }
}
