/*
 * Exposes brand records over HTTP with create, read-by-id and filtered list routes. Each route is
 * a single call to the generic base controller, which is built with the Marca domain type. The
 * class-level [Authorize] applies first, and each route then checks either the inclusion
 * permission or the query permission.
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
using Radar.API.Model.Gerenciador.Dados.Marca;
using Radar.API.Model.Gerenciador.Dtos.V1.Marca;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Gerenciador.V1;

[Authorize]
[ApiVersion("1")]
public class MarcaController : WKControllerBase<MarcaModel, DomainMarca>
{
    public MarcaController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(
        mapper, Model.Gerenciador.DomainType.Marca, domainFactory) { }

    /// <summary>
    /// The body is an array of CreateMarcaDto, so one POST can add several brands, and the declared
    /// 201 body uses ReadDtoBase.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.MARCA_INCLUSAO)]
    [HttpPost]
    [ProducesResponseType(typeof(ReadDtoBase[]), StatusCodes.Status201Created)]
    public IActionResult CreateMarcas([FromBody] CreateMarcaDto[] vecDataDto)
    {
        return Create(vecDataDto);
    }
        
    [PermissionAuthorization(WKGerenciadorPermissions.MARCA_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadMarcaDto), StatusCodes.Status200OK)]
    public IActionResult ReadMarca(string id)
    {
        return Read<ReadMarcaDto>(id);
    }
        
    /// <summary>
    /// Find is given MarcaFiltro, MarcaFiltroDto and ReadMarcaDto, in that order, with the filter
    /// bound from the query string.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.MARCA_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadMarcaDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadMarcas([FromQuery] MarcaFiltroDto filtroDto)
    {
        return Find<MarcaFiltro, MarcaFiltroDto, ReadMarcaDto>(filtroDto);
    }
}
