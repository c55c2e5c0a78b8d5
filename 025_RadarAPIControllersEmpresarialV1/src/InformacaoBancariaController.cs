/*
 * Serves version 1 read endpoints for InformacaoBancaria records: one lookup by id and one search
 * from query-string filters. Both require an authenticated caller holding
 * INFORMACAO_BANCARIA_CONSULTA. The actual retrieval and mapping are done by the inherited Read
 * and Find helpers, typed with the InformacaoBancaria model, filter and DTOs.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial.Dados.InformacaoBancaria;
using Radar.API.Model.Empresarial.Dtos.V1.InformacaoBancaria;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Controlador de Informação Bancária
/// </summary>
[Authorize]
[ApiVersion("1")]
public class InformacaoBancariaController
  : WKControllerBase<InformacaoBancariaModel, Connection.Empresarial.DomainInformacaoBancaria>
{
  /// <summary>
  /// DomainType.InformacaoBancaria makes the base class work with the matching domain from the
  /// factory.
  /// </summary>
  public InformacaoBancariaController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
     : base(mapper, Model.Empresarial.DomainType.InformacaoBancaria, domainFactory) { }

  /// <summary>
  /// Busca informação bancária por Id
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.INFORMACAO_BANCARIA_CONSULTA)]
  [HttpGet("{id}")]
  [ProducesResponseType(typeof(ReadInformacaoBancariaDto), 200)]
  public IActionResult ReadInformacaoBancaria(string id)
  {
    return Read<ReadInformacaoBancariaDto>(id);
  }

  /// <summary>
  /// Busca informações bancárias
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.INFORMACAO_BANCARIA_CONSULTA)]
  [HttpGet]
  [ProducesResponseType(typeof(ReadInformacaoBancariaDto[]), 200)]
  public IActionResult ReadInformacoesBancarias([FromQuery] InformacaoBancariaFiltroDto filtro)
  {
    // Find is typed with the domain filter, the query DTO bound from the request, and the DTO used
    // for each returned item.
    return Find<InformacaoBancariaFiltro, InformacaoBancariaFiltroDto, ReadInformacaoBancariaDto>(filtro);
  }
}
