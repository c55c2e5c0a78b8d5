/*
 * Location and lot data for an OrdemProducaoModel: two stock-location ids, a lot string, a
 * reference order id and a DateOnly DataValidade.
 */
using System;

namespace Radar.API.Model.Producao.Dados.OrdemProducao
{
    public class LocalLoteOrdemProducao
    {
        public string IdLocalEstoqueProprio { get; set; }
        public string IdLocalEstoqueDeTerceiros { get; set; }
        public string Lote { get; set; }
        public string IdOrdemProducaoReferencia { get; set; }
        public DateOnly DataValidade { get; set; }
    }
}
