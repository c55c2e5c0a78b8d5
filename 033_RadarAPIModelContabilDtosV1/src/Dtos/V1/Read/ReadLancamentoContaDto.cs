using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Contabil.Dtos.V1.Read;

/// <summary>
/// Classe responsável por informações de Lançamento Conta.
/// </summary>
public record ReadLancamentoContaDto : ReadDtoBase
{
    /// <summary>
    /// Conta contábil.
    /// </summary>
    public string IdContaContabil { get; set; }

    /// <summary>
    /// Lista de rateios da conta.
    /// </summary>
    public List<ReadRateioContabilDto> Rateios { get; set; }
}
