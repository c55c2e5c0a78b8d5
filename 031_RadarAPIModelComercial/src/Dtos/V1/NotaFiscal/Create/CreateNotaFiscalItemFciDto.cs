/*
 * Holds an optional FCI control number, capped at 36 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

public record CreateNotaFiscalItemFciDto
{
    [MaxLength(36)]
    public string NumeroControle { get; set; }
}
