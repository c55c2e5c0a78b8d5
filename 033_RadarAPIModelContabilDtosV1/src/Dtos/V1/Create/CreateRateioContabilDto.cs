/*
 * One item in the Rateios list of CreateLancamentoContaDto: two nullable account ids and a double
 * Valor, with no validation attributes.
 */
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Contabil.Dtos.V1.Create
{
    public record CreateRateioContabilDto : CreateDtoBase
    {
        public string? IdContaContabil { get; set; }
        public string? IdContaGerencial { get; set; }
        public double Valor { get; set; }
    }
}
