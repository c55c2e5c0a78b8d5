/*
 * Exposes model records over HTTP with create, read-by-id and filtered list routes. Each route is
 * a one-line call to the generic base controller, which is built with the Modelo domain type.
 * Creation needs the inclusion permission and reading needs the query permission, both on top of
 * [Authorize].
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Gerenciador;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Gerenciador;
using Radar.API.Model.Gerenciador.Dados.Modelo;
using Radar.API.Model.Gerenciador.Dtos.V1.Modelo;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Gerenciador.V1;

[Authorize]
[ApiVersion("1")]
public class ModeloController : WKControllerBase<ModeloModel, DomainModelo>
{
    public ModeloController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(
        mapper, Model.Gerenciador.DomainType.Modelo, domainFactory) { }

    /// <summary>
    /// The POST body is an array, so several models can be created at once, and the declared 201
    /// body is an array of ReadModeloDto.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.MODELO_INCLUSAO)]
    [HttpPost]
    [ProducesResponseType(typeof(ReadModeloDto[]), StatusCodes.Status201Created)]
    public IActionResult CreateModelos([FromBody] CreateModeloDto[] vecDataDto)
    {
        return Create(vecDataDto);
    }
        
    [PermissionAuthorization(WKGerenciadorPermissions.MODELO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadModeloDto), StatusCodes.Status200OK)]
    public IActionResult ReadModelo(string id)
    {
        return Read<ReadModeloDto>(id);
    }
        
    /// <summary>
    /// Find receives ModeloFiltro, ModeloFiltroDto and ReadModeloDto as its type arguments, and the
    /// filter is bound from the query string.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.MODELO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadModeloDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadModelos([FromQuery] ModeloFiltroDto filtroDto)
    {
        return Find<ModeloFiltro, ModeloFiltroDto, ReadModeloDto>(filtroDto);
    }
}
