/*
 * Extends SuspensaoFaturamentoModel with an open-ended flag and an int
 * QuantidadeCompetenciaSuspender count.
 */
namespace Radar.API.Model.Gerenciador.Dados.Contrato.Servicos
{
    public class SuspensaoFaturamentoServicoContratoModel : SuspensaoFaturamentoModel
    {
        public bool SuspenderPorTempoIndeterminado { get; set; }
        public int QuantidadeCompetenciaSuspender { get; set; }
    }
}
