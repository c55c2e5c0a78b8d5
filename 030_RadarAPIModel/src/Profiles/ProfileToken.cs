/*
 * Maps issued tokens to TokenDto and incoming token creation requests to CreateToken.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Token;
using Radar.API.Model.Dtos.V1.Token;

namespace Radar.API.Model.Profiles;

public class ProfileToken : WKProfile
{
    public ProfileToken()
    {
        CreateMap<WKToken, TokenDto>();
        CreateMap<CreateTokenDto, CreateToken>();
    }
}
