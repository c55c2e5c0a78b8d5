using System.ComponentModel.DataAnnotations;

using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Empresarial.Dtos.V1.Comprador;

/// <summary>
/// Codigo hides the inherited member of the same name, so code holding a FiltroDtoBase reference
/// reads the base member, not this five-character one.
/// </summary>
public record CompradorFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Código do comprador na empresa.
    /// </summary>
    [MaxLength(5)]
    public new string? Codigo { get; set; }

    /// <summary>
    /// Informa a situação do comprador.
    /// </summary>
    public FiltroAtivoInativo Situacao { get; set; }

    /// <summary>
    /// Identificador do usuário.
    /// </summary>
    public string? IdUsuario { get; set; }
}
