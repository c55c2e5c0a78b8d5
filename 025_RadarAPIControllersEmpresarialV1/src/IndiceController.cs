/*
 * Provides version 1 create, read, search and partial-update endpoints for Indice records, each
 * under its own permission: INDICE_INCLUSAO for POST, INDICE_CONSULTA for both GETs and
 * INDICE_ALTERACAO for PATCH. [Authorize] also applies to every action. Each one passes its DTO
 * types to the corresponding generic helper of WKControllerBase.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial.Dados.Indice;
using Radar.API.Model.Empresarial.Dtos.V1.Indice;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
///  Controlador de Indice
/// </summary>
[Authorize]
[ApiVersion("1")]
public class IndiceController
  : WKControllerBase<IndiceModel, Connection.Empresarial.DomainIndice>
{
  /// <summary>
  /// DomainType.Indice selects the domain the injected factory supplies to the base class.
  /// </summary>
  public IndiceController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
     : base(mapper, Model.Empresarial.DomainType.Indice, domainFactory) { }


  /// <summary>
  /// Cria Indice
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.INDICE_INCLUSAO)]
  [HttpPost]
  [ProducesResponseType(typeof(ReadDtoBase[]), 201)]
  public IActionResult CreateIndice([FromBody] CreateIndiceDto[] vecDataDto)
  {
    // The body is an array of CreateIndiceDto, allowing several records per request; the declared
    // 201 response is an array of ReadDtoBase.
    return Create<CreateIndiceDto>(vecDataDto);
  }

  /// <summary>
  /// Busca Indice por Id
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.INDICE_CONSULTA)]
  [HttpGet("{id}")]
  [ProducesResponseType(typeof(ReadIndiceDto), 200)]
  public IActionResult ReadIndice(string id)
  {
    return Read<ReadIndiceDto>(id);
  }

  /// <summary>
  /// Busca Indices
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.INDICE_CONSULTA)]
  [HttpGet]
  [ProducesResponseType(typeof(ReadIndiceDto[]), 200)]
  public IActionResult ReadIndices([FromQuery] IndiceFiltroDto filtro)
  {
    // The query-string parameter is named filtro, so binding follows that name.
    return Find<IndiceFiltro, IndiceFiltroDto, ReadIndiceDto>(filtro);
  }

  /// <summary>
  /// Atualiza Indice
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.INDICE_ALTERACAO)]
  [HttpPatch("{id}")]
  [ProducesResponseType(204)]
  public IActionResult UpdateIndice(string id, [FromBody] UpdateIndiceDto dataDto)
  {
    // The route id identifies the record and the body carries the changes; success is declared as
    // 204 with no body.
    return Update<UpdateIndiceDto>(id, dataDto);
  }
}
