/*
 * Holds creation input: a starting competence date, a service discount type and value, and an
 * optional Motivo, with no validation.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Create;

public record CreateDescontoProgramadoDto
{
    public DateOnly DataCompetenciaInicial { get; set; }

    public TipoDescontoDto TipoDescontoServico { get; set; }

    public double ValorDescontoServico { get; set; }

    public string? Motivo { get; set; }
}
