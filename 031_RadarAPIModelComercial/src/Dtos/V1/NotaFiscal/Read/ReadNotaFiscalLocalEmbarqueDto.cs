/*
 * Carries a nota fiscal's embarkation state, embarkation place and dispatch place as plain
 * strings.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalLocalEmbarqueDto
{
    public string UfEmbarque { get; set; }

    public string LocalEmbarque { get; set; }

    public string LocalDespacho { get; set; }
}
