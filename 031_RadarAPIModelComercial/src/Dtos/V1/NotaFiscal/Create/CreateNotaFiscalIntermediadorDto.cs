/*
 * Captures intermediary data for a nota fiscal: an indicator enum, an optional intermediary id and
 * Cnpj, and an Identificacao capped at 60 characters.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

public record CreateNotaFiscalIntermediadorDto
{
    public TipoIndicadorIntermediadorNfDto IndicadorIntermediador { get; set; }
    public string? IdIntermediador { get; set; }
    public string? Cnpj { get; set; }
    [MaxLength(60)]
    public string? Identificacao { get; set; }
}
