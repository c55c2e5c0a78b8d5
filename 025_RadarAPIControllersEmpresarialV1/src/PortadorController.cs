/*
 * Exposes version 1 HTTP GET lookups of Portador records, either one record by its code or a
 * filtered list. The work is done by the inherited Read and Find helpers, typed with the DTOs to
 * return.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Portador;
using Radar.API.Model.Empresarial.Dtos.V1.Portador;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Callers need an authenticated identity from [Authorize], and each action also checks
/// PORTADOR_CONSULTA.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class PortadorController : WKControllerBase<PortadorModel, DomainPortador>
{
    /// <summary>
    /// The mapper and domain factory come from dependency injection, while DomainType.Portador is
    /// fixed for this controller.
    /// </summary>
    public PortadorController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.Portador, domainFactory)
    {
    }

    /// <summary>
    /// Retorna um Portador
    /// </summary>
    /// <param name="id">Código do Portador</param>
    /// <returns>Um Portador</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.PORTADOR_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadPortadorDto), StatusCodes.Status200OK)]
    public IActionResult ReadPortador(string id)
    {
        // ProducesResponseType above only documents the success shape for API descriptions and
        // does not change what Read returns.
        return Read<ReadPortadorDto>(id);
    }

    /// <summary>
    /// Retorna Portadores
    /// </summary>
    /// <param name="filtroDto">Parâmetros para filtro de Portadores</param>
    /// <returns>Portadores</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.PORTADOR_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadPortadorDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadPortadores([FromQuery] PortadorFiltroDto filtroDto)
    {
        // Filter values are bound from the query string into PortadorFiltroDto, and Find receives
        // that DTO unchanged.
        return Find<PortadorFiltro, PortadorFiltroDto, ReadPortadorDto>(filtroDto);
    }
}
