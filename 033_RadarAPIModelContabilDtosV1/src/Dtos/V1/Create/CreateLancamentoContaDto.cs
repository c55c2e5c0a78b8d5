/*
 * Describes one side of a CreateLancamentoContabilDto entry (its Credito or Debito): a nullable
 * account id plus an optional list of Rateios splits.
 */
using System.Collections.Generic;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Contabil.Dtos.V1.Create
{
    public record CreateLancamentoContaDto : CreateDtoBase
    {
        public string? IdContaContabil { get; set; }
        public List<CreateRateioContabilDto>? Rateios { get; set; }
    }
}
