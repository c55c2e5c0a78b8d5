/*
 * Summarizes transported volumes: a count, free-text kind and mark, and gross and net weights.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;

public record ReadRegistroEntradaTransporteVolumeDto
{
    public long Quantidade { get; set; }
    public string Especie { get; set; }
    public string Marca { get; set; }
    public double PesoBruto { get; set; }
    public double PesoLiquido { get; set; }
}
