/*
 * Adds two optional fields for suspending a contract service's billing to the inherited suspension
 * update payload.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.SuspensaoFaturamento.Update;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Update;

public record UpdateSuspensaoFaturamentoServicoContratoDto : UpdateSuspensaoFaturamentoDto
{
    #region Propriedades - Atributos

    /// <summary>
    /// Nullable, so null stays distinct from an explicit false.
    /// </summary>
    public bool? SuspenderPorTempoIndeterminado { get; set; }

    public int? QuantidadeCompetenciaSuspender { get; set; }

    #endregion

}
