/*
 * One extra withholding on an invoice: a type from the NotaFiscal namespace and its amount.
 */
using Radar.API.Model.Financeiro.Dados.NotaFiscal;

namespace Radar.API.Model.Financeiro.Dados.DemaisRetencoes
{
    public class DemaisRetencoesModel
    {
        public TipoValorDemaisRetencoes Tipo { get; set; }
        public double Valor { get; set; }
    }
}
