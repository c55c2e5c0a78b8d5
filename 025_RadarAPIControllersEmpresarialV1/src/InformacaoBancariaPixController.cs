/*
 * Exposes two read-only GET endpoints for Pix bank information under API version 1: one reads a
 * single record by id and one reads records matching a query filter. Both actions check the
 * consulta permission and then hand their input to the Read or Find helpers inherited from
 * WKControllerBase, typed with InformacaoBancariaModel and DomainInformacaoBancariaPix, so any
 * work beyond the permission check happens in those helpers.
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
using Radar.API.Model.Empresarial.Dados.InformacaoBancaria;
using Radar.API.Model.Empresarial.Dtos.V1.InformacaoBancariaPix;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

[Authorize]
[ApiVersion("1")]
public class InformacaoBancariaPixController : WKControllerBase<InformacaoBancariaModel, DomainInformacaoBancariaPix>
{
    /// <summary>
    /// Passes the injected mapper and domain factory, together with the
    /// DomainType.InformacaoBancariaPix value, straight to the base constructor; the body adds
    /// nothing of its own.
    /// </summary>
    public InformacaoBancariaPixController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.InformacaoBancariaPix, domainFactory)
    {
    }

    /// <summary>
    /// Leitura de informacao bancaria pix
    /// </summary>
    /// <returns>ReadInformacaoBancariaPixDto</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.INFORMACAO_BANCARIA_PIX_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadInformacaoBancariaPixDto), 200)]
    public IActionResult ReadInformacaoBancariaPix(string id)
    {
        return Read<ReadInformacaoBancariaPixDto>(id);
    }

    /// <summary>
    /// Leitura de informacoesbancarias pix
    /// </summary>
    /// <returns>ReadInformacaoBancariaPixDto</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.INFORMACAO_BANCARIA_PIX_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadInformacaoBancariaPixDto[]), 200)]
    public IActionResult ReadInformacoesBancariasPix([FromQuery] InformacaoBancariaPixFiltroDto filtro)
    {
        // The filter is bound from the query string. The first type argument is
        // InformacaoBancariaFiltro, without the Pix suffix the other two carry, the second matches
        // the incoming DTO, and the third matches the declared 200 response element.
        return Find<InformacaoBancariaFiltro, InformacaoBancariaPixFiltroDto, ReadInformacaoBancariaPixDto>(filtro);
    }
}
