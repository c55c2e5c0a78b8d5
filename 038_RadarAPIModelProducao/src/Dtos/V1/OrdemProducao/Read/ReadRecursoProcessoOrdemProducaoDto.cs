/*
 * Record for one resource entry, holding only its IdRecurso string.
 */
namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Read;

public record ReadRecursoProcessoOrdemProducaoDto
{
	public string IdRecurso { get; set; }
}
