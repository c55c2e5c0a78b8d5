/*
 * Provides version 1 read endpoints for GrupoRecurso records, one by id and one filtered by query
 * parameters. Both require authentication and the GRUPO_RECURSO_CONSULTA permission. Each is a
 * single call to an inherited WKControllerBase helper.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial.Dados.GrupoRecurso;
using Radar.API.Model.Empresarial.Dtos.V1.GrupoRecurso;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Controlador de GrupoRecurso
/// </summary>
[Authorize]
[ApiVersion("1")]
public class GrupoRecursoController
  : WKControllerBase<GrupoRecursoModel, Connection.Empresarial.DomainGrupoRecurso>
{
  /// <summary>
  /// DomainType.GrupoRecurso selects which domain the injected factory hands to the base class.
  /// </summary>
  public GrupoRecursoController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
     : base(mapper, Model.Empresarial.DomainType.GrupoRecurso, domainFactory) { }

  /// <summary>
  /// Busca GrupoRecurso por Id
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.GRUPO_RECURSO_CONSULTA)]
  [HttpGet("{id}")]
  [ProducesResponseType(typeof(ReadGrupoRecursoDto), 200)]
  public IActionResult ReadGrupoRecurso(string id)
  {
    return Read<ReadGrupoRecursoDto>(id);
  }

  /// <summary>
  /// Busca GruposRecurso
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.GRUPO_RECURSO_CONSULTA)]
  [HttpGet]
  [ProducesResponseType(typeof(ReadGrupoRecursoDto[]), 200)]
  public IActionResult ReadGruposRecurso([FromQuery] GrupoRecursoFiltroDto filtroDto)
  {
    // The filter DTO is bound from the query string, so each filter property arrives as its own
    // query parameter.
    return Find<GrupoRecursoFiltro, GrupoRecursoFiltroDto, ReadGrupoRecursoDto>(filtroDto);
  }
}
