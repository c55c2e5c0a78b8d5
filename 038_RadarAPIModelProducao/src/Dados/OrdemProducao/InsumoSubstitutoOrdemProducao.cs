/*
 * Each substitute has a description, notes and its own list of InsumoProcessoOrdemProducao, each
 * with nested lots.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Producao.Dados.OrdemProducao
{
    public class InsumoSubstitutoOrdemProducao
    {
        public string Descricao { get; set; }
        public string Observacoes { get; set; }
        public List<InsumoProcessoOrdemProducao> Insumos { get; set; }
    }
}
