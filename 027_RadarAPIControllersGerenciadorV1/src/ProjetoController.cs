/*
 * Exposes read-only HTTP endpoints for the Projeto domain: one fetches a single record by id and
 * one searches with query-string filters. Both hand the work to the generic Read and Find helpers
 * of WKControllerBase, which gets the mapper and the Projeto domain type through the constructor.
 */
using System;
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Gerenciador;
using Radar.API.Controllers.Core;
using Radar.API.Model.Gerenciador;
using Radar.API.Model.Gerenciador.Dados.Projeto;
using Radar.API.Model.Gerenciador.Dtos.V1.Projeto;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Gerenciador.V1;

[ApiVersion("1")]
[Authorize]
public class ProjetoController :
    WKControllerBase<ProjetoModel, DomainProjeto> {

    /// <summary>
    /// Passes DomainType.Projeto to tell the shared base class which domain it serves; the mapper
    /// and factory come from dependency injection.
    /// </summary>
    public ProjetoController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
        : base(mapper, Model.Gerenciador.DomainType.Projeto, domainFactory) {
    }

    [HttpGet("{id}")]
    [PermissionAuthorization(WKGerenciadorPermissions.PROJETO_CONSULTA)]
    [ProducesResponseType(typeof(ReadProjetoDto), 200)]
    public IActionResult ReadProjeto(String id) {
        return Read<ReadProjetoDto>(id);
    }

    [HttpGet]
    [PermissionAuthorization(WKGerenciadorPermissions.PROJETO_CONSULTA)]
    [ProducesResponseType(typeof(ReadProjetoDto[]), 200)]
    public IActionResult ReadProjetos([FromQuery] ProjetoFiltroDto filtroDto) {
        return Find<ProjetoFiltro, ProjetoFiltroDto, ReadProjetoDto>(filtroDto);
    }
}
