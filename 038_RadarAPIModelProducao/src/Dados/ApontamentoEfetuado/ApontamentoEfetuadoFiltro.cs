/*
 * Query filter for completed bookings. It adds a period, product and id lists, and
 * supplementary-info ids to WKBaseFiltro, along with an IntegracaoPendente flag. Each list is
 * nullable, so a null list and an empty list are both possible values.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Producao.Dados.ApontamentoEfetuado
{
    public class ApontamentoEfetuadoFiltro : WKBaseFiltro
    {
        /// <summary>
        /// If the caller leaves these unset, both bounds stay at DateTime.MinValue, so the period
        /// covers only that single instant.
        /// </summary>
        public DateTime InicioPeriodo { get; set; }
        public DateTime FinalPeriodo { get; set; }
        public List<ProdutoServicoModel>? Produtos { get; set; }
        public List<string>? IdsFilial { get; set; }
        public List<string>? IdsHorario { get; set; }
        public List<string>? IdsTipoOP { get; set; }
        public List<string>? IdsFluxo { get; set; }
        public List<string>? IdsProcesso { get; set; }
        public List<string>? IdsOperacao { get; set; }
        public string? IdInfoSuplementar1 { get; set; }
        public string? IdInfoSuplementar2 { get; set; }
        public string? IdInfoSuplementar3 { get; set; }
        public bool IntegracaoPendente { get; set; }
    }
}
