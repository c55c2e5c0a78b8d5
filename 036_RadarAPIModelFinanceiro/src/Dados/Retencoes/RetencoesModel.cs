/*
 * One withholding on an invoice: value type, code, calculation base and withheld amount.
 */
using Radar.API.Model.Financeiro.Dados.NotaFiscal;

namespace Radar.API.Model.Financeiro.Dados.Retencoes
{
    public class RetencoesModel
    {
        public TipoValorRetencoes TipoValor { get; set; }
        public string Codigo { get; set; }
        public double ValorBaseCalculo { get; set; }
        /// <summary>
        /// No rate is stored; Valor is kept as set and is not derived from ValorBaseCalculo.
        /// </summary>
        public double Valor { get; set; }
    }
}
