/*
 * Carries a non-empty list of representative ids; null or empty lists fail validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.TituloContasReceber;

public class DeleteComissoesTituloContasReceberDto
{
    [Required]
    [MinLength(1)]
    public List<string> IdsRepresentantes { get; set; } = null!;
}
