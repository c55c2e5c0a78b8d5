/*
 * Pairs one InsumoProcessoOrdemProducao with its InsumoSubstitutoOrdemProducao entries;
 * ProcessoOrdemProducao holds a list of these.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Producao.Dados.OrdemProducao
{
    public class InsumoProgramadoProcessoOrdemProducao
    {
        public InsumoProcessoOrdemProducao Insumo { get; set; }
        public List<InsumoSubstitutoOrdemProducao> Substitutos { get; set; }
    }
}
