/*
 * Requires a non-null list of commission items with at least one entry.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.TituloContasReceber;

public class UpdateComissoesTituloContasReceberDto
{
    [MinLength(1)]
    [Required]
    public List<CreateComissaoTituloContasReceberItemDto> Comissoes { get; set; }
}
