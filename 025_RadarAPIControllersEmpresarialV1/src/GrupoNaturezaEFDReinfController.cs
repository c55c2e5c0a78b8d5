/*
 * Serves version 1 read endpoints for GrupoNaturezaEFDReinf records: a lookup by id and a search
 * from query-string filters. Both actions are gated by the single permission
 * GRUPO_NATUREZA_EFD_REINF on top of authentication. That permission has no CONSULTA suffix,
 * unlike the permissions in the other controllers here. The inherited Read and Find helpers do all
 * fetching and mapping.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial.Dados.GrupoNaturezaEFDReinf;
using Radar.API.Model.Empresarial.Dtos.V1.GrupoNaturezaEFDReinf;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Controlador de Grupos de Natureza EFD-Reinf
/// </summary>
[Authorize]
[ApiVersion("1")]
public class GrupoNaturezaEFDReinfController
  : WKControllerBase<GrupoNaturezaEFDReinfModel, Connection.Empresarial.DomainGrupoNaturezaEFDReinf>
{
  /// <summary>
  /// DomainType.GrupoNaturezaEFDReinf makes the base class work against the matching domain from
  /// the factory.
  /// </summary>
  public GrupoNaturezaEFDReinfController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
     : base(mapper, Model.Empresarial.DomainType.GrupoNaturezaEFDReinf, domainFactory) { }

  /// <summary>
  /// Busca Grupo de Natureza EFD-Reinf por Id
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.GRUPO_NATUREZA_EFD_REINF)]
  [HttpGet("{id}")]
  [ProducesResponseType(typeof(ReadGrupoNaturezaEFDReinfDto), 200)]
  public IActionResult ReadGrupoNaturezaEFDReinf(string id)
  {
    return Read<ReadGrupoNaturezaEFDReinfDto>(id);
  }

  /// <summary>
  /// Busca Grupos de Natureza EFD-Reinf
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.GRUPO_NATUREZA_EFD_REINF)]
  [HttpGet]
  [ProducesResponseType(typeof(ReadGrupoNaturezaEFDReinfDto[]), 200)]
  public IActionResult ReadGrupoNaturezasEFDReinf([FromQuery] GrupoNaturezaEFDReinfFiltroDto filtroDto)
  {
    // Find is typed with the GrupoNaturezaEFDReinf filter, the query DTO bound from the request,
    // and the DTO used for each returned item.
    return Find<GrupoNaturezaEFDReinfFiltro, GrupoNaturezaEFDReinfFiltroDto, ReadGrupoNaturezaEFDReinfDto>(filtroDto);
  }
}
