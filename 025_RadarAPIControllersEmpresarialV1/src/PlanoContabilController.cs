/*
 * Exposes read by id and filtered read for PlanoContabil records under API version 1. Both actions
 * are guarded by PLANO_CONTABIL_CONSULTA and pass their argument to the Read or Find helper
 * inherited from WKControllerBase, typed with PlanoContabilModel and DomainPlanoContabil.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.PlanoContabil;
using Radar.API.Model.Empresarial.Dtos.V1.PlanoContabil;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

[Authorize]
[ApiVersion("1")]
public class PlanoContabilController : WKControllerBase<PlanoContabilModel, DomainPlanoContabil>
{
    /// <summary>
    /// Passes the injected mapper and domain factory, plus DomainType.PlanoContabil, straight to
    /// the base constructor.
    /// </summary>
    public PlanoContabilController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.PlanoContabil, domainFactory)
    {
    }

    /// <summary>
    /// Leitura de plano contabil
    /// </summary>
    [PermissionAuthorization(WKEmpresarialPermissions.PLANO_CONTABIL_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadPlanoContabilDto), 200)]
    public IActionResult ReadPlanoContabil(string id)
    {
        return Read<ReadPlanoContabilDto>(id);
    }

    /// <summary>
    /// Leitura de planos contabeis
    /// </summary>
    [PermissionAuthorization(WKEmpresarialPermissions.PLANO_CONTABIL_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadPlanoContabilDto[]), 200)]
    public IActionResult ReadPlanosContabeis([FromQuery] PlanoContabilFiltroDto filtroDto)
    {
        // The query-bound filter DTO goes to Find unchanged, with PlanoContabilFiltro as the
        // domain filter and ReadPlanoContabilDto as each result.
        return Find<PlanoContabilFiltro, PlanoContabilFiltroDto, ReadPlanoContabilDto>(filtroDto);
    }
}
