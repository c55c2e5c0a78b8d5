/*
 * Read counterpart of the service billing suspension, adding the same indefinite flag and
 * competence count to the inherited read fields.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.SuspensaoFaturamento.Read;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Read;

public record ReadSuspensaoFaturamentoServicoContratoDto : ReadSuspensaoFaturamentoDto
{
    #region Propriedades - Atributos
    public bool SuspenderPorTempoIndeterminado { get; set; }
    public int QuantidadeCompetenciaSuspender { get; set; }
    #endregion
}
