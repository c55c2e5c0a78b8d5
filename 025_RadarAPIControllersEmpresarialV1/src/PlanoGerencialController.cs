/*
 * Serves version 1 GET endpoints for PlanoGerencial records: one fetches a single record by its
 * code, the other lists records matched by query-string filters. Both actions hand the request
 * straight to the inherited Read and Find helpers.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.PlanoGerencial;
using Radar.API.Model.Empresarial.Dtos.V1.PlanoGerencial;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Class-level [Authorize] requires an authenticated caller before each action's own
/// PermissionAuthorization check applies.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class PlanoGerencialController : WKControllerBase<PlanoGerencialModel, DomainPlanoGerencial>
{
    /// <summary>
    /// DomainType.PlanoGerencial and the two generic arguments name the same entity, so keep them
    /// in step when adapting this controller.
    /// </summary>
    public PlanoGerencialController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.PlanoGerencial, domainFactory)
    {
    }

    /// <summary>
    /// Retorna um Plano Gerencial
    /// </summary>
    /// <param name="id">Código do Plano Gerencial</param>
    /// <returns>Um Plano Gerencial</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.PLANO_GERENCIAL_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadPlanoGerencialDto), StatusCodes.Status200OK)]
    public IActionResult ReadPlanoGerencial(string id)
    {
        // The id arrives as a raw route string and is passed to Read unparsed.
        return Read<ReadPlanoGerencialDto>(id);
    }

    /// <summary>
    /// Retorna Planos Gerenciais
    /// </summary>
    /// <param name="filtroDto">Parâmetros para filtro de planos gerenciais</param>
    /// <returns>Planos Gerenciais</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.PLANO_GERENCIAL_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadPlanoGerencialDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadPlanosGerenciais([FromQuery] PlanoGerencialFiltroDto filtroDto)
    {
        // The type arguments are the domain filter, the query DTO bound here, and the DTO each
        // result is returned as.
        return Find<PlanoGerencialFiltro, PlanoGerencialFiltroDto, ReadPlanoGerencialDto>(filtroDto);
    }
}
