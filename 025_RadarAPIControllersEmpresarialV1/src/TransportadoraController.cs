/*
 * Offers create, read, list and partial-update endpoints for the Transportadora domain. Every
 * action forwards to a generic WKControllerBase helper and passes the DTO types as type arguments.
 * Binding, mapping and result codes therefore come from the base class, which the constructor
 * binds to DomainType.Transportadora and the domain factory.
 */
using AutoMapper;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Transportadora;
using Radar.API.Model.Empresarial.Dtos.V1.Transportadora.Create;
using Radar.API.Model.Empresarial.Dtos.V1.Transportadora.Read;
using Radar.API.Model.Empresarial.Dtos.V1.Transportadora.Update;
using Asp.Versioning;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

[Authorize]
[ApiVersion(1)]
public class TransportadoraController : WKControllerBase<TransportadoraModel, DomainTransportadora>
{
    public TransportadoraController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(mapper,
        Model.Empresarial.DomainType.Transportadora,
        domainFactory)
    {
    }

    /// <summary>
    /// Creating and updating each need their own permission constant, separate from the consulta
    /// permission that both GET actions share.
    /// </summary>
    [PermissionAuthorization(WKEmpresarialPermissions.TRANSPORTADORA_INCLUSAO)]
    [HttpPost]
    [ProducesResponseType(typeof(ReadDtoBase[]), 201)]
    public IActionResult CreateTransportadora([FromBody] CreateTransportadoraDto[] vecDataDto)
    {
        // The body is an array, so one POST can carry several carriers, and the declared 201
        // response is an array of ReadDtoBase.
        return Create<CreateTransportadoraDto>(vecDataDto);
    }

    [PermissionAuthorization(WKEmpresarialPermissions.TRANSPORTADORA_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadTransportadoraDto), 200)]
    public IActionResult ReadTransportadora(string id)
    {
        return Read<ReadTransportadoraDto>(id);
    }

    [PermissionAuthorization(WKEmpresarialPermissions.TRANSPORTADORA_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadTransportadoraDto[]), 200)]
    public IActionResult ReadTransportadoras([FromQuery] TransportadoraFiltroDto filtroDto)
    {
        // Query-string values fill TransportadoraFiltroDto, and Find takes TransportadoraFiltro as
        // the filter type on the domain side.
        return Find<TransportadoraFiltro, TransportadoraFiltroDto, ReadTransportadoraDto>(filtroDto);
    }

    [PermissionAuthorization(WKEmpresarialPermissions.TRANSPORTADORA_ALTERACAO)]
    [HttpPatch("{id}")]
    [ProducesResponseType(204)]
    public IActionResult UpdateTransportadora(string id,
        [FromBody] UpdateTransportadoraDto dataDto)
    {
        // PATCH pairs the route id with UpdateTransportadoraDto, and the type argument of Update
        // is inferred from dataDto. The declared success is 204, with no body.
        return Update(id, dataDto);
    }
}
