/*
 * Exposes version 1 read endpoints for FormaPagamento records: one lookup by id from the route and
 * one search built from query-string filters. Both actions need an authenticated caller plus the
 * FORMA_PAGAMENTO_CONSULTA permission. All fetching and mapping happen in the inherited Read and
 * Find helpers.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial.Dados.FormaPagamento;
using Radar.API.Model.Empresarial.Dtos.V1.FormaPagamento;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Controlador de FormaPagamento
/// </summary>
[Authorize]
[ApiVersion("1")]
public class FormaPagamentoController
  : WKControllerBase<FormaPagamentoModel, Connection.Empresarial.DomainFormaPagamento>
{
  /// <summary>
  /// Passes DomainType.FormaPagamento so the shared factory resolves the FormaPagamento domain for
  /// the base class.
  /// </summary>
  public FormaPagamentoController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
     : base(mapper, Model.Empresarial.DomainType.FormaPagamento, domainFactory) { }

  /// <summary>
  /// Busca FormaPagamento por Id
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.FORMA_PAGAMENTO_CONSULTA)]
  [HttpGet("{id}")]
  [ProducesResponseType(typeof(ReadFormaPagamentoDto), 200)]
  public IActionResult ReadFormaPagamento(string id)
  {
    return Read<ReadFormaPagamentoDto>(id);
  }

  /// <summary>
  /// Busca FormasPagamento
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.FORMA_PAGAMENTO_CONSULTA)]
  [HttpGet]
  [ProducesResponseType(typeof(ReadFormaPagamentoDto[]), 200)]
  public IActionResult ReadFormasPagamento([FromQuery] FormaPagamentoFiltroDto filtroDto)
  {
    // The three type arguments are the filter type, the query DTO type bound from the request, and
    // the DTO type returned for each result.
    return Find<FormaPagamentoFiltro, FormaPagamentoFiltroDto, ReadFormaPagamentoDto>(filtroDto);
  }
}
