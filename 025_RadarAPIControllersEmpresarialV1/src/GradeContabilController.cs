/*
 * Offers version 1 read endpoints for GradeContabil records: a lookup by id and a filtered search.
 * Both need an authenticated caller and the GRADE_CONTABIL_CONSULTA permission. The real work is
 * in the generic Read and Find helpers of WKControllerBase, typed here with the GradeContabil
 * model, filter and DTOs.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial.Dados.GradeContabil;
using Radar.API.Model.Empresarial.Dtos.V1.GradeContabil;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Controlador de grade contábil
/// </summary>
[Authorize]
[ApiVersion("1")]
public class GradeContabilController
  : WKControllerBase<GradeContabilModel, Connection.Empresarial.DomainGradeContabil>
{
  /// <summary>
  /// DomainType.GradeContabil tells the base class which domain to obtain from the injected
  /// factory.
  /// </summary>
  public GradeContabilController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
     : base(mapper, Model.Empresarial.DomainType.GradeContabil, domainFactory) { }

  /// <summary>
  /// Busca grade contábil por Id
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.GRADE_CONTABIL_CONSULTA)]
  [HttpGet("{id}")]
  [ProducesResponseType(typeof(ReadGradeContabilDto), 200)]
  public IActionResult ReadGradeContabil(string id)
  {
    return Read<ReadGradeContabilDto>(id);
  }

  /// <summary>
  /// Busca grades contábeis
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.GRADE_CONTABIL_CONSULTA)]
  [HttpGet]
  [ProducesResponseType(typeof(ReadGradeContabilDto[]), 200)]
  public IActionResult ReadGradesContabeis([FromQuery] GradeContabilFiltroDto filtro)
  {
    // The query-string parameter is named filtro here, unlike filtroDto in most sibling
    // controllers, which matters only to model binding of that parameter name.
    return Find<GradeContabilFiltro, GradeContabilFiltroDto, ReadGradeContabilDto>(filtro);
  }
}
