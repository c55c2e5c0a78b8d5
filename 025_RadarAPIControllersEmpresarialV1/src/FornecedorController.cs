/*
 * Provides version 1 create, read, search and partial-update endpoints for Fornecedor records,
 * each under its own permission: inclusion for POST, consultation for the two GETs and alteration
 * for PATCH. Every action is a single call to the matching WKControllerBase helper. The helper is
 * typed with the Fornecedor DTO that shapes that request or response.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial.Dados.Fornecedor;
using Radar.API.Model.Empresarial.Dtos.V1.Fornecedor.Create;
using Radar.API.Model.Empresarial.Dtos.V1.Fornecedor.Read;
using Radar.API.Model.Empresarial.Dtos.V1.Fornecedor.Update;
using DomainFornecedor = Radar.API.Connection.Empresarial.DomainFornecedor;
using Radar.API.Model.Core.Permissions;


namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Controlador de Fornecedor
/// </summary>
[Authorize]
[ApiVersion("1")]
public class FornecedorController
  : WKControllerBase<FornecedorModel, DomainFornecedor>
{
  public FornecedorController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
     : base(mapper, Model.Empresarial.DomainType.Fornecedor, domainFactory) { }

  /// <summary>
  /// Cria Fornecedor
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.FORNECEDOR_INCLUSAO)]
  [HttpPost]
  [ProducesResponseType(typeof(ReadDtoBase[]), 201)]
  public IActionResult CreateFornecedor([FromBody] CreateFornecedorDto[] vecDataDto)
  {
    // The body is an array, so several Fornecedor records can be sent in one request, and the
    // declared 201 response is an array of ReadDtoBase.
    return Create<CreateFornecedorDto>(vecDataDto);
  }

  /// <summary>
  /// Busca Fornecedor por Id
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.FORNECEDOR_CONSULTA)]
  [HttpGet("{id}")]
  [ProducesResponseType(typeof(ReadFornecedorDto), 200)]
  public IActionResult ReadFornecedor(string id)
  {
    return Read<ReadFornecedorDto>(id);
  }

  /// <summary>
  /// Busca Fornecedores
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.FORNECEDOR_CONSULTA)]
  [HttpGet]
  [ProducesResponseType(typeof(ReadFornecedorDto[]), 200)]
  public IActionResult ReadFornecedores([FromQuery] FornecedorFiltroDto filtroDto)
  {
    return Find<FornecedorFiltro, FornecedorFiltroDto, ReadFornecedorDto>(filtroDto);
  }

  /// <summary>
  /// Atualiza Fornecedor
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.FORNECEDOR_ALTERACAO)]
  [HttpPatch("{id}")]
  [ProducesResponseType(204)]
  public IActionResult UpdateFornecedor(string id, [FromBody] UpdateFornecedorDto dataDto)
  {
    // The id comes from the route and the changed fields from the body; the declared success
    // response is 204 with no content.
    return Update<UpdateFornecedorDto>(id, dataDto);
  }
}
