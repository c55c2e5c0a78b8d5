/*
 * Holds a single string, the control number for an item's Fci.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalItemFciDto
{
    public string NumeroControle { get; set; }
}
