/*
 * Record combining an intermediary indicator enum with optional identifier, CNPJ and
 * identification strings.
 */
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalIntermediadorDto
{
    /// <summary>
    /// When not set, this property holds the enum's zero value.
    /// </summary>
    public TipoIndicadorIntermediadorNfDto IndicadorIntermediador { get; set; }
    public string? IdIntermediador { get; set; }
    public string? Cnpj { get; set; }
    public string? Identificacao { get; set; }
}
