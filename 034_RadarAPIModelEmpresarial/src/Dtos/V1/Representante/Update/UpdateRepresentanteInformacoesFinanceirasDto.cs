/*
 * Pairs an optional decimal DescontoFinanceiro with its nullable TipoDescontoDto, sent as
 * InformacoesFinanceiras of UpdateRepresentanteDto.
 */
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.Representante.Update
{
    public record UpdateRepresentanteInformacoesFinanceirasDto
    {
        public decimal? DescontoFinanceiro { get; set; }

        public TipoDescontoDto? TipoDescontoFinanceiro { get; set; }

    }
}
