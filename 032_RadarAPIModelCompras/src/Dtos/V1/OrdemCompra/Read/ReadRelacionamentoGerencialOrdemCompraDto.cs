/*
 * Wraps one array of management split records, which stays null unless assigned.
 */
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read;

public record ReadRelacionamentoGerencialOrdemCompraDto
{
    public ReadRateioGerencialOrdemCompraDto[] RateiosGerenciais { get; set; }
}
