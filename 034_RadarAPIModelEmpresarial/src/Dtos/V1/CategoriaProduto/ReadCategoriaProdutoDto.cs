/*
 * Shapes a product category for reading on top of ReadDtoBase; Codigo and Descricao start as null!
 * and must be filled in, while CodigoProprio may stay null.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.CategoriaProduto;

public record ReadCategoriaProdutoDto : ReadDtoBase
{
    [MaxLength(9)]
    public string Codigo { get; set; } = null!;

    public TipoCategoriaProdutoDto Tipo { get; set; }

    [MaxLength(25)]
    public string? CodigoProprio { get; set; }

    [MaxLength(64)]
    public string Descricao { get; set; } = null!;

    public bool Inativo { get; set; }
}
