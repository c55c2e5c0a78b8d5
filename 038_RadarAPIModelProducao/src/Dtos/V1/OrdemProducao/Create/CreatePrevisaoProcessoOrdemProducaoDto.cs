/*
 * The same start/completion pair as the order-level forecast, attached to one process instead.
 */
namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Create;

public record CreatePrevisaoProcessoOrdemProducaoDto
{
    public DateTime Inicio { get; set; }

    public DateTime Conclusao { get; set; }
}
