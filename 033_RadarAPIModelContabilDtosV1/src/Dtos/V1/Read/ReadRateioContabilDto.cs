using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Contabil.Dtos.V1.Read;

/// <summary>
/// Classe responsável por informações de Rateio Contábil.
/// </summary>
public record ReadRateioContabilDto : ReadDtoBase
{
    /// <summary>
    /// Conta contábil.
    /// </summary>
    public string IdContaContabil { get; set; }

    /// <summary>
    /// Conta gerencial.
    /// </summary>
    public string IdContaGerencial { get; set; }

    /// <summary>
    /// Valor total do rateio.
    /// </summary>
    public double Valor { get; set; }
}
