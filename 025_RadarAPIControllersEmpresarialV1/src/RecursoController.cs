/*
 * Offers version 1 HTTP GET endpoints for Recurso records: a lookup by code and a filtered
 * listing. Neither action adds logic; each picks the DTO types and calls the inherited Read or
 * Find.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Recurso;
using Radar.API.Model.Empresarial.Dtos.V1.Recurso;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Both actions require an authenticated caller, through [Authorize], plus the RECURSO_CONSULTA
/// permission.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class RecursoController : WKControllerBase<RecursoModel, DomainRecurso>
{
    /// <summary>
    /// DomainType.Recurso is passed to the base alongside the injected mapper and domain factory.
    /// </summary>
    public RecursoController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.Recurso, domainFactory)
    {
    }

    /// <summary>
    /// Retorna um Recurso
    /// </summary>
    /// <param name="id">Código do Recurso</param>
    /// <returns>Um Recurso</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.RECURSO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadRecursoDto), StatusCodes.Status200OK)]
    public IActionResult ReadRecurso(string id)
    {
        // The id is taken from the "{id}" route segment as text and handed to Read as is.
        return Read<ReadRecursoDto>(id);
    }

    /// <summary>
    /// Retorna Recursos
    /// </summary>
    /// <param name="filtroDto">Parâmetros para filtro de Recursos</param>
    /// <returns>Recursos</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.RECURSO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadRecursoDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadRecursos([FromQuery] RecursoFiltroDto filtroDto)
    {
        // The three type arguments map the query DTO to the domain filter and the results to
        // ReadRecursoDto, all through the base Find.
        return Find<RecursoFiltro, RecursoFiltroDto, ReadRecursoDto>(filtroDto);
    }
}
