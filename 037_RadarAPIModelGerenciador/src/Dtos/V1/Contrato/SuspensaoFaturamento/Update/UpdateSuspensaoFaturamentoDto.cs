/*
 * Holds changes to a billing suspension; nullable dates let a caller leave either date unset.
 */
namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.SuspensaoFaturamento.Update;

public record UpdateSuspensaoFaturamentoDto
{
    public DateOnly? DataCompetenciaInicial { get; set; }

    public DateOnly? DataCompetenciaInicialProximoFaturamento { get; set; }

    public string? Motivo { get; set; }
}
