/*
 * Gives read-only HTTP access to incidence records. One route fetches a single record by id and
 * another lists the records matching a query-string filter. Both routes call the generic base
 * controller, which is built with the Incidencia domain type. This controller offers no create,
 * update or delete route.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Gerenciador;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Gerenciador;
using Radar.API.Model.Gerenciador.Dados.Incidencia;
using Radar.API.Model.Gerenciador.Dtos.V1.Incidencia;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Gerenciador.V1;

[Authorize]
[ApiVersion("1")]
public class IncidenciaController : WKControllerBase<IncidenciaModel, DomainIncidencia>
{
    public IncidenciaController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(
        mapper, Model.Gerenciador.DomainType.Incidencia, domainFactory) { }

    /// <summary>
    /// Both routes are guarded by the same query permission on top of the class-level [Authorize].
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.INCIDENCIA_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadIncidenciaDto), StatusCodes.Status200OK)]
    public IActionResult ReadIncidencia(string id)
    {
        return Read<ReadIncidenciaDto>(id);
    }
        
    /// <summary>
    /// Find maps IncidenciaFiltroDto to IncidenciaFiltro and returns the matches as
    /// ReadIncidenciaDto.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.INCIDENCIA_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadIncidenciaDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadIncidencias([FromQuery] IncidenciaFiltroDto filtroDto)
    {
        return Find<IncidenciaFiltro, IncidenciaFiltroDto, ReadIncidenciaDto>(filtroDto);
    }
}
