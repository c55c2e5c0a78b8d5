/*
 * Five string slots, InformacaoExtra1 to InformacaoExtra5, used by both OrdemProducaoModel and
 * OrdemProducaoFiltro.
 */
namespace Radar.API.Model.Producao.Dados.OrdemProducao
{
    public class InformacoesExtrasOrdemProducao
    {
        public string InformacaoExtra1 { get; set; }
        public string InformacaoExtra2 { get; set; }
        public string InformacaoExtra3 { get; set; }
        public string InformacaoExtra4 { get; set; }
        public string InformacaoExtra5 { get; set; }
    }
}
