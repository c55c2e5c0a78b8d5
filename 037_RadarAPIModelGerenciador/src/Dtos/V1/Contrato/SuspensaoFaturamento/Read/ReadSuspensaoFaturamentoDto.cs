/*
 * Returns a billing suspension with the same three fields as the create input.
 */
namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.SuspensaoFaturamento.Read;

public record ReadSuspensaoFaturamentoDto
{
    public DateOnly DataCompetenciaInicial { get; set; }

    public DateOnly DataCompetenciaInicialProximoFaturamento { get; set; }

    public string? Motivo { get; set; }
}
