/*
 * Data of a replacement title: branch, party, payment form and document ids, document number, a
 * barcode with its type, three dates, an amount and a history model.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.HistoricoMovimento;

namespace Radar.API.Model.Financeiro.Dados.Substituicao
{
    public class TituloSubstitutoModel : WKBaseParaDados
    {
        public string IdFilial { get; set; }
        public string IdSacadoCedente { get; set; }
        public string IdFormaPagamento { get; set; }

        public string IdDocumento { get; set; }
        public string NumeroDocumento { get; set; }

        public string CodigoBarras { get; set; }
        public TipoCodigoBarras TipoCodigoBarras { get; set; }

        /// <summary>
        /// All three dates are DateOnly, and no order among issue, entry and due dates is checked
        /// here.
        /// </summary>
        public DateOnly DataVencimento { get; set; }
        public DateOnly DataEmissao { get; set; }
        public DateOnly DataSaidaEntrada { get; set; }

        public double Valor { get; set; }

        public HistoricoMovimentoModel Historico { get; set; }
    }
}
