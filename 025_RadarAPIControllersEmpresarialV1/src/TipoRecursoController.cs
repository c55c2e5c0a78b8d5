using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.TipoRecurso;
using Radar.API.Model.Empresarial.Dtos.V1.TipoRecurso;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Both reads check MenuProgramaId.TipoRecurso, because the class attribute requires only
/// authentication.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class TipoRecursoController : WKControllerBase<TipoRecursoModel,DomainTipoRecurso>
{
    /// <summary>
    /// DomainType.TipoRecurso decides which domain the factory builds, and it must match
    /// DomainTipoRecurso.
    /// </summary>
    public TipoRecursoController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.TipoRecurso, domainFactory)
    {
    }

    /// <summary>
    /// Retorna um Tipo de Recurso
    /// </summary>
    /// <param name="id">Código do Tipo de Recurso</param>
    /// <returns>Um Tipo de Recurso</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.TIPO_RECURSO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadTipoRecursoDto), StatusCodes.Status200OK)]
    public IActionResult ReadTipoRecurso(string id)
    {
        // The route id is forwarded as text, and the base Read decides the not-found result.
        return Read<ReadTipoRecursoDto>(id);
    }

    /// <summary>
    /// Retorna Tipos de Recurso
    /// </summary>
    /// <param name="filtroDto">Parâmetros para filtro de Tipos de Recurso</param>
    /// <returns>Tipos de Recurso</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.TIPO_RECURSO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadTipoRecursoDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadTiposRecurso([FromQuery] TipoRecursoFiltroDto filtroDto)
    {
        // The query DTO maps into TipoRecursoFiltro. Filter fields need counterparts in both
        // types.
        return Find<TipoRecursoFiltro, TipoRecursoFiltroDto, ReadTipoRecursoDto>(filtroDto);
    }
}
