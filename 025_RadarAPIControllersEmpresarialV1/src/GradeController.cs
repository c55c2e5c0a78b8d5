/*
 * Exposes version 1 read endpoints for Grade records, by id and by query filters. Both require
 * authentication plus GRADE_CONSULTA. Each action delegates directly to the inherited Read or Find
 * helper.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial.Dados.Grade;
using Radar.API.Model.Empresarial.Dtos.V1.Grade;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Controlador de Grade
/// </summary>
[Authorize]
[ApiVersion("1")]
public class GradeController
  : WKControllerBase<GradeModel, Connection.Empresarial.DomainGrade>
{
  /// <summary>
  /// The base constructor receives DomainType.Grade, which selects the domain the factory supplies
  /// for these calls.
  /// </summary>
  public GradeController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
     : base(mapper, Model.Empresarial.DomainType.Grade, domainFactory) { }

  /// <summary>
  /// Busca Grade por Id
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.GRADE_CONSULTA)]
  [HttpGet("{id}")]
  [ProducesResponseType(typeof(ReadGradeDto), 200)]
  public IActionResult ReadGrade(string id)
  {
    return Read<ReadGradeDto>(id);
  }

  /// <summary>
  /// Busca Grades
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.GRADE_CONSULTA)]
  [HttpGet]
  [ProducesResponseType(typeof(ReadGradeDto[]), 200)]
  public IActionResult ReadGrades([FromQuery] GradeFiltroDto filtroDto)
  {
    return Find<GradeFiltro, GradeFiltroDto, ReadGradeDto>(filtroDto);
  }
}
