/*
 * Pairs a programmed process input with its substitute inputs; either may be null.
 */
namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Read;

public record ReadInsumoProgramadoProcessoOrdemProducaoDto
{
    public ReadInsumoProcessoOrdemProducaoDto? Insumo { get; set; }
    public ReadInsumoSubstitutoOrdemProducaoDto[]? Substitutos { get; set; }
}
