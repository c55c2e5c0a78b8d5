/*
 * Adds a flag for indefinite suspension and a count of competences to suspend to the inherited
 * billing suspension create fields.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.SuspensaoFaturamento.Create;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Create;

public record CreateSuspensaoFaturamentoServicoContratoDto : CreateSuspensaoFaturamentoDto
{
    #region Propriedades - Atributos
    public bool SuspenderPorTempoIndeterminado { get; set; }
    public int QuantidadeCompetenciaSuspender { get; set; }
    #endregion
}
