/*
 * Carries a phone number as two strings, area code and number, each capped only in length.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Create;

public record CreateTelefoneDto
{
    [MaxLength(5)]
    public string DDD { get; set; }
    [MaxLength(10)]
    public string Numero { get; set; }
}
