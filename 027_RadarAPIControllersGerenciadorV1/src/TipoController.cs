/*
 * Provides create, read-by-id and filtered-search endpoints for the Tipo domain. Each is a
 * one-line delegation to the generic helpers of WKControllerBase, with permission attributes
 * gating access.
 */
using System;
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Gerenciador;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Gerenciador;
using Radar.API.Model.Gerenciador.Dados.Tipo;
using Radar.API.Model.Gerenciador.Dtos.V1.Tipo;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Gerenciador.V1;

[ApiVersion("1")]
[Authorize]
public class TipoController :
    WKControllerBase<TipoModel, DomainTipo> {

    public TipoController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
        : base(mapper, Model.Gerenciador.DomainType.Tipo, domainFactory) {
    }

    [HttpPost]
    [PermissionAuthorization(WKGerenciadorPermissions.TIPO_INCLUSAO)]
    [ProducesResponseType(typeof(ReadDtoBase[]), 201)]
    public IActionResult CreateTipos([FromBody] CreateTipoDto[] vecDataDto) {
        return Create(vecDataDto);
    }

    [HttpGet("{id}")]
    [PermissionAuthorization(WKGerenciadorPermissions.TIPO_CONSULTA)]
    [ProducesResponseType(typeof(ReadTipoDto), 200)]
    public IActionResult ReadTipo(String id) {
        return Read<ReadTipoDto>(id);
    }

    [HttpGet]
    [PermissionAuthorization(WKGerenciadorPermissions.TIPO_CONSULTA)]
    [ProducesResponseType(typeof(ReadTipoDto[]), 200)]
    public IActionResult ReadTipos([FromQuery] TipoFiltroDto filtroDto) {
        // Query-string values are bound onto TipoFiltroDto; Find is given the TipoFiltro type
        // along with the DTO, and ReadTipoDto as the shape of each returned item.
        return Find<TipoFiltro, TipoFiltroDto, ReadTipoDto>(filtroDto);
    }
}
