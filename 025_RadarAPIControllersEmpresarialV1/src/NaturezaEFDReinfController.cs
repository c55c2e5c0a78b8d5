/*
 * Exposes read by id and filtered read for NaturezaEFDReinf records under API version 1. Both
 * actions are guarded by the same NATUREZA_EFD_REINF permission. Both forward their argument to
 * the Read or Find helper inherited from WKControllerBase, typed with NaturezaEFDReinfModel and
 * DomainNaturezaEFDReinf.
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
using Radar.API.Model.Empresarial.Dados.NaturezaEFDReinf;
using Radar.API.Model.Empresarial.Dtos.V1.NaturezaEFDReinf;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

[Authorize]
[ApiVersion("1")]
public class NaturezaEFDReinfController : WKControllerBase<NaturezaEFDReinfModel, DomainNaturezaEFDReinf>
{
    /// <summary>
    /// Passes the injected mapper and domain factory, with DomainType.NaturezaEFDReinf, straight to
    /// the base constructor.
    /// </summary>
    public NaturezaEFDReinfController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.NaturezaEFDReinf, domainFactory)
    {
    }

    /// <summary>
    /// Leitura de natureza do EFDReinf
    /// </summary>
    /// <returns>ReadNaturezaEFDReinfDto</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.NATUREZA_EFD_REINF)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadNaturezaEFDReinfDto), 200)]
    public IActionResult ReadNaturezaEFDReinf(string id)
    {
        return Read<ReadNaturezaEFDReinfDto>(id);
    }

    /// <summary>
    /// Leitura de naturezas do EFDReinf
    /// </summary>
    /// <returns>ReadNaturezaEFDReinfDto</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.NATUREZA_EFD_REINF)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadNaturezaEFDReinfDto[]), 200)]
    public IActionResult ReadNaturezasEFDReinf([FromQuery] NaturezaEFDReinfFiltroDto filtroDto)
    {
        // The query-bound filter DTO goes to Find unchanged; the type arguments name the domain
        // filter, the DTO, and the read DTO that matches the declared 200 array.
        return Find<NaturezaEFDReinfFiltro, NaturezaEFDReinfFiltroDto, ReadNaturezaEFDReinfDto>(filtroDto);
    }
}
