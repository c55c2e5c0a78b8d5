using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Read;

/// <summary>
///     Dto de busca de Informacoes do filtro
/// </summary>
public record InformacoesExtrasFiltroDto
{
    /// <summary>
    ///     Informação extra 1
    /// </summary>
    [MaxLength(60)]
    public string InfExtra1 { get; set; }

    /// <summary>
    ///     Informação extra 2
    /// </summary>
    [MaxLength(60)]
    public string InfExtra2 { get; set; }

    /// <summary>
    ///     Informação extra 3
    /// </summary>
    [MaxLength(60)]
    public string InfExtra3 { get; set; }

    /// <summary>
    ///     Informação extra 4
    /// </summary>
    [MaxLength(60)]
    public string InfExtra4 { get; set; }
}
