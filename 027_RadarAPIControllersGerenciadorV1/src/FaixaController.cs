/*
 * Exposes lane records over HTTP with create, read-by-id and filtered list routes. Each route
 * delegates to the generic base controller, which is built with the Faixa domain type. Creation
 * needs the inclusion permission, and both reads need the query permission.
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
using Radar.API.Model.Gerenciador.Dados.Faixa;
using Radar.API.Model.Gerenciador.Dtos.V1.Faixa;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Gerenciador.V1;

[Authorize]
[ApiVersion("1")]
public class FaixaController : WKControllerBase<FaixaModel, DomainFaixa>
{
    public FaixaController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(
        mapper, Model.Gerenciador.DomainType.Faixa, domainFactory) { }

    /// <summary>
    /// Several lanes can be created in one POST, since the body is an array, and the declared 201
    /// body uses the shared ReadDtoBase type.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.FAIXA_INCLUSAO)]
    [HttpPost]
    [ProducesResponseType(typeof(ReadDtoBase[]), StatusCodes.Status201Created)]
    public IActionResult CreateFaixas([FromBody] CreateFaixaDto[] vecDataDto)
    {
        return Create(vecDataDto);
    }
        
    [PermissionAuthorization(WKGerenciadorPermissions.FAIXA_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadFaixaDto), StatusCodes.Status200OK)]
    public IActionResult ReadFaixa(string id)
    {
        return Read<ReadFaixaDto>(id);
    }
        
    /// <summary>
    /// Query-string values bind to FaixaFiltroDto, which Find turns into a FaixaFiltro before the
    /// matches are returned as ReadFaixaDto.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.FAIXA_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadFaixaDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadFaixas([FromQuery] FaixaFiltroDto filtroDto)
    {
        return Find<FaixaFiltro, FaixaFiltroDto, ReadFaixaDto>(filtroDto);
    }
}
