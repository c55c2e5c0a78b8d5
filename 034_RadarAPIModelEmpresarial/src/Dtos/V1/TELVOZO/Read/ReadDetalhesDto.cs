/*
 * Carries two optional lists of string identifiers, and either list may be null.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Read;

public class ReadDetalhesDto
{
    public List<string>? IdRepresentantes { get; set; }
    public List<string>? IdVendedores { get; set; }

}
