/*
 * Exposes version 1 read-only HTTP endpoints for Requisitante records, returning either one record
 * by code or a list narrowed by query-string filters. Each action selects its DTO types and
 * delegates to the inherited Read or Find helpers.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Requisitante;
using Radar.API.Model.Empresarial.Dtos.V1.Requisitante;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Authentication is required for the whole class, and REQUISITANTE_CONSULTA is checked per action.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class RequisitanteController : WKControllerBase<RequisitanteModel, DomainRequisitante>
{
    /// <summary>
    /// The injected mapper and factory, plus DomainType.Requisitante, are all passed on to the base
    /// constructor.
    /// </summary>
    public RequisitanteController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.Requisitante, domainFactory)
    {
    }

    /// <summary>
    /// Retorna um requisitante
    /// </summary>
    /// <param name="id">Código do requisitante</param>
    /// <returns>Um requisitante</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.REQUISITANTE_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadRequisitanteDto), StatusCodes.Status200OK)]
    public IActionResult ReadRequisitante(string id)
    {
        // The id comes from the route as a string, and Read receives it unchanged.
        return Read<ReadRequisitanteDto>(id);
    }

    /// <summary>
    /// Retorna requisitantes
    /// </summary>
    /// <param name="filtro">Parâmetros para filtro de requisitantes</param>
    /// <returns>Requisitantes</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.REQUISITANTE_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadRequisitanteDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadRequisitantes([FromQuery] RequisitanteFiltroDto filtro)
    {
        // The parameter is named filtro here, but query values still bind by the property names of
        // RequisitanteFiltroDto, and the DTO then goes to Find.
        return Find<RequisitanteFiltro, RequisitanteFiltroDto, ReadRequisitanteDto>(filtro);
    }
}
