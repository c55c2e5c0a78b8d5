/*
 * Exposes contract records over HTTP. Each action is a one-line call to the inherited Create,
 * Read, Find, Update or Delete helper of the generic base controller, which is built with the
 * mapper, the Contrato domain type and the domain factory. The class-level [Authorize] requires an
 * authenticated caller. Each action then adds its own permission check, so reading, creating,
 * changing and deleting are granted separately.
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
using Radar.API.Model.Gerenciador.Dados.Contrato;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Gerenciador.V1;

[Authorize]
[ApiVersion("1")]
public class ContratoController : WKControllerBase<ContratoModel, DomainContrato>
{
    /// <summary>
    /// The Contrato domain type is fixed here, and the mapper and factory arrive through the
    /// constructor parameters.
    /// </summary>
    public ContratoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(
        mapper, Model.Gerenciador.DomainType.Contrato, domainFactory) { }

    /// <summary>
    /// The body is an array, so one POST can create several contracts, and the declared 201 body is
    /// an array of ReadContratoDto.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.CONTRATO_INCLUSAO)]
    [HttpPost]
    [ProducesResponseType(typeof(ReadContratoDto[]), StatusCodes.Status201Created)]
    public IActionResult CreateContratos([FromBody] CreateContratoDto[] vecDataDto)
    {
        return Create(vecDataDto);
    }
        
    [PermissionAuthorization(WKGerenciadorPermissions.CONTRATO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadContratoDto), StatusCodes.Status200OK)]
    public IActionResult ReadContrato(string id)
    {
        return Read<ReadContratoDto>(id);
    }
        
    /// <summary>
    /// The filter DTO is bound from the query string, and Find is given the domain filter type,
    /// that DTO type and the result DTO type, in that order.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.CONTRATO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadContratoDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadContratos([FromQuery] ContratoFiltroDto filtroDto)
    {
        return Find<ContratoFiltro, ContratoFiltroDto, ReadContratoDto>(filtroDto);
    }

    /// <summary>
    /// PATCH needs the change permission rather than the inclusion permission and is declared to
    /// answer 204 with no body.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.CONTRATO_ALTERACAO)]
    [HttpPatch("{id}")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public IActionResult UpdateContrato(string id, [FromBody] UpdateContratoDto dataDto)
    {
        return Update(id, dataDto);
    }

    [PermissionAuthorization(WKGerenciadorPermissions.CONTRATO_EXCLUSAO)]
    [HttpDelete("{id}")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public IActionResult DeleteContrato(string id)
    {
        return Delete(id);
    }
}
