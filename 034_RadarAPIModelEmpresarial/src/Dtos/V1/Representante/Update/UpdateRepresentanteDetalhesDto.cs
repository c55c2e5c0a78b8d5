/*
 * Holds three optional double percentage values that UpdateRepresentanteDto carries in its
 * Detalhes property; any of them may be null.
 */
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.Representante.Update
{
    public record UpdateRepresentanteDetalhesDto
    {
        public double? PercentualFaturamento { get; set; }
        public double? PercentualVencimento { get; set; }

        public double? PercentualIrrf { get; set; }
    }
}
