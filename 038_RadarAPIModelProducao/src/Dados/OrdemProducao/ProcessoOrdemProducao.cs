/*
 * One process in OrdemProducaoModel.Processos, with process id, a RecebeApontamento flag, a
 * standard time, situation, forecast, detail, resources and programmed insumos.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Producao.Dados.OrdemProducao
{
    public class ProcessoOrdemProducao
    {
        public string IdProcesso { get; set; }
        public bool RecebeApontamento { get; set; }
        /// <summary>
        /// A double counted in minutes per unit, as its name says; nothing here converts it to
        /// TimeSpan.
        /// </summary>
        public double TempoPadraoPorUnidadeEmMinutos { get; set; }
        public TipoSituacaoProcessoOrdemProducao Situacao { get; set; }
        public PrevisaoProcessoOrdemProducao Previsao { get; set; }
        public string Detalhamento { get; set; }
        public List<RecursoProcessoOrdemProducao> Recursos { get; set; }
        public List<InsumoProgramadoProcessoOrdemProducao> InsumosProgramados { get; set; }
    }
}
