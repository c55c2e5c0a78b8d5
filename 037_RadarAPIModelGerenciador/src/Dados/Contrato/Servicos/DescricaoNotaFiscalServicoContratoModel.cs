/*
 * Describes an invoice service line by identifiers, ISS taxation and RPS codes, and text. It
 * carries retention settings through RetencoesModel, which reaches AliquotasRetencoesModel and,
 * through it, the INSS deductions.
 */
namespace Radar.API.Model.Gerenciador.Dados.Contrato.Servicos
{
    public class DescricaoNotaFiscalServicoContratoModel
    {
        public string IdSituacaoServico { get; set; }
        public string IdTipoRecolhimento { get; set; }
        public string IdUnidadeMedida { get; set; }
        public string IdServico { get; set; }
        public string CodigoTributacaoISS { get; set; }
        public string CodigoServicoRPS { get; set; }
        public string Descricao { get; set; }
        public RetencoesModel Retencoes { get; set; }
    }
}
