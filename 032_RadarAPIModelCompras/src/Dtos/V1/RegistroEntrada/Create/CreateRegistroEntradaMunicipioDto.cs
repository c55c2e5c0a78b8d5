/*
 * Names the state and municipality of an entry record by their identifiers.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;
public record CreateRegistroEntradaMunicipioDto
{
    [MaxLength(2)]
    public string IdUf { get; set; }
    public string IdMunicipio { get; set; }
}
