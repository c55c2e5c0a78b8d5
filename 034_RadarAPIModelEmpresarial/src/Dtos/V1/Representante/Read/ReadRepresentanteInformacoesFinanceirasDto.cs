/*
 * Holds a decimal DescontoFinanceiro alongside its TipoDescontoDto kind; neither property has
 * validation attributes.
 */
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.Representante.Read;

public record ReadRepresentanteInformacoesFinanceirasDto
{
    public decimal DescontoFinanceiro { get; set; }

    public TipoDescontoDto TipoDescontoFinanceiro { get; set; }
}
