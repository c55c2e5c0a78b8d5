/*
 * Exposes version 1 endpoints to create, read and search Historico records. Creation needs
 * HISTORICO_INCLUSAO and both reads need HISTORICO_CONSULTA, with [Authorize] applying to all
 * three. Every action passes its DTO type to a generic helper of WKControllerBase, bound to
 * HistoricoModel and the Historico domain.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial.Dados.Historico;
using Radar.API.Model.Empresarial.Dtos.V1.Historico;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Controlador de Historico
/// </summary>
[Authorize]
[ApiVersion("1")]
public class HistoricoController
  : WKControllerBase<HistoricoModel, Connection.Empresarial.DomainHistorico>
{
  /// <summary>
  /// DomainType.Historico tells the base class which domain to request from the factory.
  /// </summary>
  public HistoricoController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
     : base(mapper, Model.Empresarial.DomainType.Historico, domainFactory) { }

  /// <summary>
  /// Cria Historico
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.HISTORICO_INCLUSAO)]
  [HttpPost]
  [ProducesResponseType(typeof(ReadDtoBase[]), 201)]
  public IActionResult CreateHistorico([FromBody] CreateHistoricoDto[] vecDataDto)
  {
    // Accepts an array of CreateHistoricoDto, so one POST can carry several records; the declared
    // 201 body is an array of ReadDtoBase.
    return Create<CreateHistoricoDto>(vecDataDto);
  }

  /// <summary>
  /// Busca Histórico por Id
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.HISTORICO_CONSULTA)]
  [HttpGet("{id}")]
  [ProducesResponseType(typeof(ReadHistoricoDto), 200)]
  public IActionResult ReadHistorico(string id)
  {
    // The id is passed as a string straight from the route; no format check happens in this
    // action.
    return Read<ReadHistoricoDto>(id);
  }

  /// <summary>
  /// Busca Históricos
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.HISTORICO_CONSULTA)]
  [HttpGet]
  [ProducesResponseType(typeof(ReadHistoricoDto[]), 200)]
  public IActionResult ReadHistoricos([FromQuery] HistoricoFiltroDto filtroDto)
  {
    return Find<HistoricoFiltro, HistoricoFiltroDto, ReadHistoricoDto>(filtroDto);
  }
}
