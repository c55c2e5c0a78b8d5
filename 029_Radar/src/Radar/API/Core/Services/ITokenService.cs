/*
 * Contract for producing a WKToken from supplied WKCredentials.
 */
using Radar.API.Model.Dados;
using Radar.API.Model.Dados.Token;

namespace Radar.API.Core.Services
{
    public interface ITokenService
    {
        WKToken GenerateToken(WKCredentials credentials);
    }
}
