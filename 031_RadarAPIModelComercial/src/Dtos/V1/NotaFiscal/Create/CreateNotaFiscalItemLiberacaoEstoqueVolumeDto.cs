using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

/// <summary>
/// Criar novo digitar itens liberacao estoque volume request.
/// </summary>
public record CreateNotaFiscalItemLiberacaoEstoqueVolumeDto
{
    /// <summary>
    /// Null passes validation; only supplied text over 35 characters fails.
    /// </summary>
    [MaxLength(35)] public string? Descricao { get; set; }
}
