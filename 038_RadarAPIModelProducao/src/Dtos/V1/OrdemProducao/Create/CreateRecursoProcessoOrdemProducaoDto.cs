/*
 * Resource reference for a process, with the DesconsiderarTemposDeProducao flag defaulting to
 * false.
 */
namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Create;

public record CreateRecursoProcessoOrdemProducaoDto
{
    public string IdRecurso { get; set; } = null!;

    public bool DesconsiderarTemposDeProducao { get; set; }
}
