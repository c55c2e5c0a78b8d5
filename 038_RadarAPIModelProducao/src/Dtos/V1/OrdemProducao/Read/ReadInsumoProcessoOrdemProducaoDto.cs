/*
 * Read record for one input of an order process: the product, its total quantity with and without
 * loss, notes capped at 1024 characters, and its lots.
 */
using Radar.API.Model.Dtos.V1.ProdutoServico;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Read;

public record ReadInsumoProcessoOrdemProducaoDto
{
    public ProdutoServicoDto? Insumo { get; set; }
    public double QuantidadeTotal { get; set; }
    public double QuantidadeTotalComPerda { get; set; }
    [MaxLength(1024)]
    public string? Observacoes { get; set; }
    public List<ReadLoteInsumoOrdemProducaoDto>? Lotes { get; set; }
}
