/*
 * Commission list for a receivable. It must be present and hold at least one entry.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.TituloContasReceber;

public class CreateComissoesTituloContasReceberDto
{
    [MinLength(1)]
    [Required]
    public List<CreateComissaoTituloContasReceberItemDto> Comissoes { get; set; }
}
