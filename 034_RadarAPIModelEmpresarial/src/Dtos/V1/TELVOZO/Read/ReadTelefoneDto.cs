using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Read;

/// <summary>
///     Dto de busca do telefone
/// </summary>
public record ReadTelefoneDto
{
    /// <summary>
    ///     DDD do Telefone
    /// </summary>
    [MaxLength(4)]
    public string DDD { get; set; }

    /// <summary>
    ///     Número do Telefone
    /// </summary>
    [MaxLength(10)]
    public string Numero { get; set; }
}
