/*
 * Provides version 1 HTTP GET access to TipoRecolhimento records. One action returns a single
 * record by its code and the other returns a list filtered by query-string parameters. The
 * controller holds no state of its own, and both actions forward to the inherited Read and Find
 * helpers.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.TipoRecolhimento;
using Radar.API.Model.Empresarial.Dtos.V1.TipoRecolhimento;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// [ApiController] returns 400 automatically when model binding or validation fails, so invalid
/// query input never reaches Find. [Authorize] requires an authenticated caller for every action.
/// </summary>
[Authorize]
[ApiController]
[ApiVersion("1")]
public class TipoRecolhimentoController : WKControllerBase<TipoRecolhimentoModel, DomainTipoRecolhimento>
{
    /// <summary>
    /// The mapper, domain factory and DomainType.TipoRecolhimento are all handed to the base
    /// constructor, which the actions rely on.
    /// </summary>
    public TipoRecolhimentoController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.TipoRecolhimento, domainFactory)
    {
    }

    /// <summary>
    /// Retorna um tipo de recolhimento
    /// </summary>
    /// <param name="id">Código do tipo de recolhimento</param>
    /// <returns>Um tipo de recolhimento</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.TIPOS_RECOLHIMENTO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadTipoRecolhimentoDto), StatusCodes.Status200OK)]
    public IActionResult ReadTipoRecolhimento(string id)
    {
        // Both actions check the same TIPOS_RECOLHIMENTO_CONSULTA permission. Here the route id
        // string goes straight to Read.
        return Read<ReadTipoRecolhimentoDto>(id);
    }

    /// <summary>
    /// Retorna Tipos de recolhimento
    /// </summary>
    /// <param name="filtroDto">Parâmetros para filtro de tipos de recolhimento</param>
    /// <returns>Tipo de recolhimento</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.TIPOS_RECOLHIMENTO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadTipoRecolhimentoDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadTiposRecolhimento([FromQuery] TipoRecolhimentoFiltroDto filtroDto)
    {
        // The type arguments are the domain filter, the query DTO bound here, and
        // ReadTipoRecolhimentoDto as the shape of each result.
        return Find<TipoRecolhimentoFiltro, TipoRecolhimentoFiltroDto, ReadTipoRecolhimentoDto>(filtroDto);
    }
}
