/*
 * Pairs the string identifiers IdUf and IdMunicipio, with nothing checking or linking them.
 */
using System.Text.Json.Serialization;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;

public record ReadRegistroEntradaMunicipioDto
{
    public string IdUf { get; set; }
    public string IdMunicipio { get; set; }
}
