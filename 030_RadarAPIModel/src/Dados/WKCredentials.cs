/*
 * A record of four credential values; two instances compare equal when all four values match.
 */
namespace Radar.API.Model.Dados;

public record WKCredentials
{
    public string? Empresa { get; set; }
    public uint IdUsuario { get; set; }
    public ulong NumeroSessao { get; set; }
    public ulong IdIntegrador { get; set; }
}
