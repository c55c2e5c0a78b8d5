/*
 * Holds the forecast start, conclusion and production time that ReadOrdemProducaoDto nests.
 */
namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Read;

public record ReadPrevisaoOrdemProducaoDto
{
    public DateTime Inicio { get; set; }

    public DateTime Conclusao { get; set; }

    public TimeSpan TempoProducao { get; set; }
}
