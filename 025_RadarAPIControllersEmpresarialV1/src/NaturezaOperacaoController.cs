/*
 * Exposes read by id and filtered read for NaturezaOperacao records under API version 1. Both
 * actions are guarded by NATUREZA_OPERACAO_CONSULTA. Each only forwards its argument to the Read
 * or Find helper inherited from WKControllerBase, typed here with NaturezaOperacaoModel and
 * DomainNaturezaOperacao.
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
using Radar.API.Model.Empresarial.Dados.NaturezaOperacao;
using Radar.API.Model.Empresarial.Dtos.V1.NaturezaOperacao;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

[Authorize]
[ApiVersion("1")]
public class NaturezaOperacaoController : WKControllerBase<NaturezaOperacaoModel, DomainNaturezaOperacao>
{
    /// <summary>
    /// Hands the mapper, the domain factory and DomainType.NaturezaOperacao to the base
    /// constructor.
    /// </summary>
    public NaturezaOperacaoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.NaturezaOperacao, domainFactory)
    {
    }

    /// <summary>
    /// Leitura de natureza de operacao
    /// </summary>
    /// <returns>ReadNaturezaOperacaoDto</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.NATUREZA_OPERACAO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadNaturezaOperacaoDto), 200)]
    public IActionResult ReadNaturezaOperacao(string id)
    {
        return Read<ReadNaturezaOperacaoDto>(id);
    }

    /// <summary>
    /// Leitura de naturezas de operacao
    /// </summary>
    /// <returns>ReadNaturezaOperacaoDto</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.NATUREZA_OPERACAO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadNaturezaOperacaoDto[]), 200)]
    public IActionResult ReadNaturezasOperacao([FromQuery] NaturezaOperacaoFiltroDto filtroDto)
    {
        // The filter DTO bound from the query string goes to Find unchanged, with
        // NaturezaOperacaoFiltro as the domain filter type and ReadNaturezaOperacaoDto as the
        // result element.
        return Find<NaturezaOperacaoFiltro, NaturezaOperacaoFiltroDto, ReadNaturezaOperacaoDto>(filtroDto);
    }
}
