/*
 * Read record giving the user and moment of a cancellation or interruption.
 */
namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Read;

public record ReadCancelamentoInterrupcaoOrdemProducaoDto
{
    public string IdUsuario { get; set; }
    public DateTime Data { get; set; }
}
