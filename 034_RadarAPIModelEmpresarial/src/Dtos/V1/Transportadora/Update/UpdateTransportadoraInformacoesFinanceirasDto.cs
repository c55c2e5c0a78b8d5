/*
 * Holds an optional financial discount amount and its TipoDescontoDto kind, nested as
 * InformacoesFinanceiras in the transportadora update.
 */
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.Transportadora.Update;

public record UpdateTransportadoraInformacoesFinanceirasDto
{
    public decimal? DescontoFinanceiro { get; set; }

    public TipoDescontoDto? TipoDescontoFinanceiro { get; set; }
}
