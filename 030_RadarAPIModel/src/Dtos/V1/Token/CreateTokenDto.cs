/*
 * Request body for obtaining a token, where company, user name and password are required and the
 * integrator identifier is optional.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Dtos.V1.Token;

public record CreateTokenDto
{
    [Required] public string Empresa { get; set; }

    [Required] public string NomeUsuario { get; set; }

    [Required] public string Senha { get; set; }

    public string IdIntegrador { get; set; }
}
