/*
 * Search criteria for contracts. It adds code, number, enum selectors, four date ranges and
 * identifier filters for branch, index, clients, classification, management account and service to
 * the shared WKBaseFiltro fields.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Gerenciador.Dados.Enums;

namespace Radar.API.Model.Gerenciador.Dados.Contrato
{
    public class ContratoFiltro : WKBaseFiltro
    {
        public string Codigo { get; set; }
        public string Numero { get; set; }
        /// <summary>
        /// An unset enum filter holds the enum member whose value is zero, or plain 0 if no member
        /// has that value.
        /// </summary>
        public TipoContrato TipoContrato { get; set; }
        public TipoSituacao SituacaoContrato { get; set; }
        public TipoFiltroRenovacao TipoRenovacao { get; set; }
        /// <summary>
        /// Each date criterion is an Inicial/Final pair. DateOnly is not nullable, so an unset
        /// bound holds DateOnly.MinValue, and the filter alone cannot tell that apart from a bound
        /// chosen at that date.
        /// </summary>
        public DateOnly DataContratoInicial { get; set; }
        public DateOnly DataContratoFinal { get; set; }
        public DateOnly DataAssinaturaInicial { get; set; }
        public DateOnly DataAssinaturaFinal { get; set; }
        public DateOnly DataSituacaoInicial { get; set; }
        public DateOnly DataSituacaoFinal { get; set; }
        public DateOnly DataFaturamentoInicial { get; set; }
        public DateOnly DataFaturamentoFinal { get; set; }
        public string Descricao { get; set; }
        public string ContratoOriginal { get; set; }
        public string IdFilial { get; set; }
        public string IdIndice { get; set; }
        public string IdCliente { get; set; }
        public string IdCliente2 { get; set; }
        public string IdClassificacao { get; set; }
        public string IdGerencial { get; set; }
        public string IdServico { get; set; }
    }
}
