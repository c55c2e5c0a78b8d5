using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.TipoPeriodo;
using Radar.API.Model.Empresarial.Dtos.V1.TipoPeriodo;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Access is checked against MenuProgramaId.TipoPeriodoIntegracaoTrabalho rather than an id named
/// after the controller. Keep that pairing when renaming.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class TipoPeriodoController : WKControllerBase<TipoPeriodoModel, DomainTipoPeriodo>
{
    /// <summary>
    /// DomainType.TipoPeriodo selects the domain, and it must agree with the DomainTipoPeriodo
    /// generic argument.
    /// </summary>
    public TipoPeriodoController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.TipoPeriodo, domainFactory)
    {
    }

    /// <summary>
    /// Retorna um Período na integração de Trabalho
    /// </summary>
    /// <param name="id">Código do Período na integração de Trabalho</param>
    /// <returns>Um Período na integração de Trabalho</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.TIPO_PERIODO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadTipoPeriodoDto), StatusCodes.Status200OK)]
    public IActionResult ReadTipoPeriodo(string id)
    {
        // The string id from the path goes unparsed to the base Read, which owns the not-found
        // behaviour.
        return Read<ReadTipoPeriodoDto>(id);
    }

    /// <summary>
    /// Retorna Períodos na integração de Trabalho
    /// </summary>
    /// <param name="filtroDto">Parâmetros para filtro de Tipos de Período</param>
    /// <returns>Tipo de Período</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.TIPO_PERIODO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadTipoPeriodoDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadTiposPeriodo([FromQuery] TipoPeriodoFiltroDto filtroDto)
    {
        // The query DTO is mapped into TipoPeriodoFiltro. Keep filter fields present in both
        // types.
        return Find<TipoPeriodoFiltro, TipoPeriodoFiltroDto, ReadTipoPeriodoDto>(filtroDto);
    }
}
