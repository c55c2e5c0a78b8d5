/*
 * Wraps an optional list of RateioGerencialCotacao entries as one group.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dados.Cotacao
{
    public class RelacionamentoGerencialItemCotacao
    {
        public List<RateioGerencialCotacao>? RateiosGerenciais { get; set; }
    }
}
