/*
 * Exposes two read-only GET endpoints for InformacaoComplementar records under API version 1: one
 * reads by id and one reads by query filter. Each action is guarded by
 * INFORMACAO_COMPLEMENTAR_CONSULTA and only forwards its argument to the Read or Find helper
 * inherited from WKControllerBase, which is typed here with InformacaoComplementarModel and
 * DomainInformacaoComplementar.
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
using Radar.API.Model.Empresarial.Dados.InformacaoComplementar;
using Radar.API.Model.Empresarial.Dtos.V1.InformacaoComplementar;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

[Authorize]
[ApiVersion("1")]
public class InformacaoComplementarController : WKControllerBase<InformacaoComplementarModel, DomainInformacaoComplementar>
{
    /// <summary>
    /// Hands the injected mapper and domain factory to the base constructor along with
    /// DomainType.InformacaoComplementar; the controller keeps no state of its own.
    /// </summary>
    public InformacaoComplementarController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.InformacaoComplementar, domainFactory)
    {
    }

    /// <summary>
    /// Leitura de informacao complementar
    /// </summary>
    /// <returns>ReadInformacaoComplementarDto</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.INFORMACAO_COMPLEMENTAR_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadInformacaoComplementarDto), 200)]
    public IActionResult ReadInformacaoComplementar(string id)
    {
        return Read<ReadInformacaoComplementarDto>(id);
    }

    /// <summary>
    /// Leitura de informacoes complementares
    /// </summary>
    /// <returns>ReadInformacaoComplementarDto</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.INFORMACAO_COMPLEMENTAR_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadInformacaoComplementarDto[]), 200)]
    public IActionResult ReadInformacoesComplementares([FromQuery] InformacaoComplementarFiltroDto filtro)
    {
        // The query DTO is passed unchanged; its type arguments name the domain filter
        // InformacaoComplementarFiltro, the incoming InformacaoComplementarFiltroDto, and
        // ReadInformacaoComplementarDto, which is also the declared element of the 200 array.
        return Find<InformacaoComplementarFiltro, InformacaoComplementarFiltroDto, ReadInformacaoComplementarDto>(filtro);
    }
}
