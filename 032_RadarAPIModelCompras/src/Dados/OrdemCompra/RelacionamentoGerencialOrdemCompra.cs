/*
 * Wraps a list of managerial allocations, which stays null until assigned.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dados.OrdemCompra;

public record RelacionamentoGerencialOrdemCompra
{
    public List<RateioGerencialOrdemCompra> RateiosGerenciais { get; set; }
}
