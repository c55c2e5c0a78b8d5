/*
 * Read-side record for one scheduled discount: the first billing period it applies to, the service
 * discount type and value, and a reason.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Read;

public record ReadDescontoProgramadoDto
{
    public DateOnly DataCompetenciaInicial { get; set; }
    public TipoDescontoDto TipoDescontoServico { get; set; }
    public double ValorDescontoServico { get; set; }
    public string Motivo { get; set; }
}
