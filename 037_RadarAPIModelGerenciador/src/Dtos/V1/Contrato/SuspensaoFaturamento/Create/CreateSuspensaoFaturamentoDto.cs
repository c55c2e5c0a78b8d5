/*
 * Holds the input for creating a billing suspension on a contract.
 */
namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.SuspensaoFaturamento.Create;

public record CreateSuspensaoFaturamentoDto
{
    /// <summary>
    /// DateOnly is a value type, so an omitted date arrives as DateOnly.MinValue, not null.
    /// </summary>
    public DateOnly DataCompetenciaInicial { get; set; }

    public DateOnly DataCompetenciaInicialProximoFaturamento { get; set; }

    public string? Motivo { get; set; }
}
