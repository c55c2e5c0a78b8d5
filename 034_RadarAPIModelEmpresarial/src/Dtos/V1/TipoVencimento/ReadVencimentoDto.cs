using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TipoVencimento;

/// <summary>
/// DTO que representa um <c>Tipo de Vencimento</c>
/// </summary>
public record ReadVencimentoDto : ReadDtoBase
{
    /// <summary>
    /// Código
    /// </summary>
    [MaxLength(length: 3)]
    public string Codigo { get; set; }

    /// <summary>
    /// Nome
    /// </summary>
    [MaxLength(length: 30)]
    public string Nome { get; set; }
}
