/*
 * One process entry in a new order, referenced by id, with an optional planned window and
 * resources.
 */
namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Create;

public record CreateProcessoOrdemProducaoDto
{
    public string IdProcesso { get; set; } = null!;

    public CreatePrevisaoProcessoOrdemProducaoDto? Previsao { get; set; }

    public CreateRecursoProcessoOrdemProducaoDto[]? Recursos { get; set; }
}
