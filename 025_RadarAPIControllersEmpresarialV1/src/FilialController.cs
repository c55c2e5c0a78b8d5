/*
 * Serves version 1 read-only HTTP endpoints for Filial records: a lookup by id and a search driven
 * by query-string filters. Both actions need an authenticated caller plus the FILIAL_CONSULTA
 * permission. Each action is a one-line call to a generic helper inherited from WKControllerBase,
 * which is bound to FilialModel and the Filial domain.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial.Dados.Filial;
using Radar.API.Model.Empresarial.Dtos.V1.Filial;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Controlador de Filiail
/// </summary>
[Authorize]
[ApiVersion("1")]
public class FilialController
  : WKControllerBase<FilialModel, Connection.Empresarial.DomainFilial>
{
  /// <summary>
  /// The DomainType value given to the base constructor picks the domain that the injected factory
  /// supplies to this controller.
  /// </summary>
  public FilialController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
     : base(mapper, Model.Empresarial.DomainType.Filial, domainFactory) { }

  /// <summary>
  /// Busca Filial por Id
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.FILIAL_CONSULTA)]
  [HttpGet("{id}")]
  [ProducesResponseType(typeof(ReadFilialDto), 200)]
  public IActionResult ReadFilial(string id)
  {
    return Read<ReadFilialDto>(id);
  }

  /// <summary>
  /// Busca filiais
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.FILIAL_CONSULTA)]
  [HttpGet]
  [ProducesResponseType(typeof(ReadFilialDto[]), 200)]
  public IActionResult ReadFiliais([FromQuery] FilialFiltroDto filtroDto)
  {
    return Find<FilialFiltro, FilialFiltroDto, ReadFilialDto>(filtroDto);
  }
}
