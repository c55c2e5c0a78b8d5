/*
 * An order's release, start and completion times; unset ones stay DateTime.MinValue.
 */
namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Read;

public record ReadDatasOrdemProducaoDto
{
    public DateTime Liberacao { get; set; }
    public DateTime Inicio { get; set; }
    public DateTime Conclusao { get; set; }
}
