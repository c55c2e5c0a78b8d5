/*
 * Apportionment line by branch and classification. Record equality compares
 * RelacionamentosGerenciais by list reference, not by the list's contents.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public record NotaFiscalRateio
    {
        public string IdFilial { get; set; }
        public string IdClassificacao { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Valor { get; set; }
        public List<NotaFiscalRelacionamentoGerencial> RelacionamentosGerenciais { get; set; }
    }
}
