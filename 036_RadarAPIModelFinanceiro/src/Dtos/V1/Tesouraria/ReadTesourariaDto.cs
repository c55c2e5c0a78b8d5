/*
 * Shapes a treasury movement as it is returned to clients. It mirrors the creation fields and adds
 * a Codigo of up to 11 characters, a destination party id and the linked issued NF-e. Transaction
 * type, history and allocation splits use their read-side types.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;
using Radar.API.Model.Financeiro.Dtos.V1.Rateio;
using Radar.API.Model.Validations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Radar.API.Model.Financeiro.Dtos.V1.Tesouraria;

public record ReadTesourariaDto : ReadDtoBaseRalviRia
{
    [MaxLength(11)]
    public string Codigo { get; set; }
    public string IdContaEntrada { get; set; }
    public string IdContaSaida { get; set; }
    public string IdSacadoCedente { get; set; }
    public string IdFilialCaixaBanco { get; set; }
    /// <summary>
    /// With WhenWritingNull the serializer leaves this property, and IdFilialSaida below, out of
    /// the JSON when it is null; the other null properties are still written as null.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string IdSacadoCedenteDestino { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string IdFilialSaida { get; set; }
    public string IdGradeContabil { get; set; }
    public string IdFormaPagamento { get; set; }
    [MaxLength(16)]
    public string Numero { get; set; }
    [MaxLength(47)]
    public string CodigoBarras { get; set; }
    [MaxLength(48)]
    public string ChaveNFe { get; set; }
    public NFeEmitidaDto NFeEmitida { get; set; }
    public TipoTransacaoReadDto TipoTransacao { get; set; }
    public DateOnly DataEmissao { get; set; }
    public DateOnly DataVencimento { get; set; }
    public DateOnly DataDisponibilidade { get; set; }
    [NumeroPositivo]
    public double Valor { get; set; }
    public bool Previsao { get; set; }
    public ReadHistoricoMovimentoDto Historico { get; set; }
    /// <summary>
    /// Exposed as a List of the read-side split type, while the creation DTO takes an array of the
    /// create-side type.
    /// </summary>
    public List<ReadContaContabilMovimentoFinanceiroDto> RateiosContaContabil { get; set; }
}
