/*
 * Exposes defect records over HTTP with a create route, a read-by-id route and a filtered list
 * route. Each route is a single call into the generic base controller, which is built with the
 * Defeito domain type. There is no update or delete route in this controller, and each route
 * checks its own permission on top of [Authorize].
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Gerenciador;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Gerenciador;
using Radar.API.Model.Gerenciador.Dados.Defeito;
using Radar.API.Model.Gerenciador.Dtos.V1.Defeito;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Gerenciador.V1;

[Authorize]
[ApiVersion("1")]
public class DefeitoController : WKControllerBase<DefeitoModel, DomainDefeito>
{
    public DefeitoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(
        mapper, Model.Gerenciador.DomainType.Defeito, domainFactory) { }

    /// <summary>
    /// Creation takes an array, so several defects can be sent in one POST, and the declared 201
    /// body uses the shared ReadDtoBase type rather than ReadDefeitoDto.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.DEFEITO_INCLUSAO)]
    [HttpPost]
    [ProducesResponseType(typeof(ReadDtoBase[]), StatusCodes.Status201Created)]
    public IActionResult CreateDefeitos([FromBody] CreateDefeitoDto[] vecDataDto)
    {
        return Create(vecDataDto);
    }
        
    [PermissionAuthorization(WKGerenciadorPermissions.DEFEITO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadDefeitoDto), StatusCodes.Status200OK)]
    public IActionResult ReadDefeito(string id)
    {
        return Read<ReadDefeitoDto>(id);
    }
        
    /// <summary>
    /// Query-string values bind to DefeitoFiltroDto, and the results are shaped as ReadDefeitoDto.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.DEFEITO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadDefeitoDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadDefeitos([FromQuery] DefeitoFiltroDto filtroDto)
    {
        return Find<DefeitoFiltro, DefeitoFiltroDto, ReadDefeitoDto>(filtroDto);
    }
}
