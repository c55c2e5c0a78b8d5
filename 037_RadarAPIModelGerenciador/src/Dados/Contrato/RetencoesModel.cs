/*
 * Wraps AliquotasRetencoesModel with a flag and is itself nested in
 * DescricaoNotaFiscalServicoContratoModel.
 */
namespace Radar.API.Model.Gerenciador.Dados.Contrato
{
    public class RetencoesModel
    {
        public bool BuscarCadastroServicos { get; set; }
        public AliquotasRetencoesModel AliquotaRetencoes { get; set; }
    }
}
