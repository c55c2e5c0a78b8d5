/*
 * Exposes POST api/v1/Token, which turns a login body into an access token. The DTO is mapped to a
 * CreateToken, the token helper derives credentials from it, the token service generates the
 * token, and that is mapped to TokenDto and returned with 200.
 */
using Asp.Versioning;
using Radar.API.Controllers.Core;
using Radar.API.Core.Services;
using Radar.API.Model.Core;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Dados.Token;
using Radar.API.Model.Dtos.V1.Token;

namespace Radar.API.Controllers.Core.V1;

[ApiController]
[ApiVersion("1")]
[Route("api/v{version:apiVersion}/[controller]")]
[ApiExplorerSettings( GroupName = "main")]
public class TokenController : Controller
{
    private readonly IWKTokenHelper _tokenHelper;
    private readonly AutoMapper.IMapper _mapper;
    private readonly ITokenService _tokenService;
    /// <summary>
    /// Dependency injection supplies all three collaborators; the controller keeps no other state.
    /// </summary>
    public TokenController(IWKTokenHelper tokenHelper, AutoMapper.IMapper mapper, ITokenService tokenService)
    {
        _tokenHelper = tokenHelper;
        _mapper = mapper;
        _tokenService = tokenService;
    }

    [HttpPost]
    [ProducesResponseType(typeof(TokenDto), 200)]
    public IActionResult CreateToken([FromBody] CreateTokenDto createDto)
    {
        // map dto to model
        var token = _mapper.Map<CreateToken>(createDto);
        // get credentials
        var credentials = _tokenHelper.GetCredentials(token);
        // create token
        var accessToken = _tokenService.GenerateToken(credentials);

        var tokenDto = _mapper.Map<TokenDto>(accessToken);

        return Ok(tokenDto);
    }
}
