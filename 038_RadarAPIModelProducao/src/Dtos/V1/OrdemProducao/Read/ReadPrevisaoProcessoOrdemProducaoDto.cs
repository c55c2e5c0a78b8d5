/*
 * Holds a forecast start and conclusion, with no production time field.
 */
namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Read;

public record ReadPrevisaoProcessoOrdemProducaoDto
{
    public DateTime Inicio { get; set; }

    public DateTime Conclusao { get; set; }
}
