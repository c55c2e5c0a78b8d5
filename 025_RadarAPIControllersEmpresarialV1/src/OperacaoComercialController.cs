/*
 * Exposes read by id and filtered read for OperacaoComercial records under API version 1. Both
 * actions are guarded by OPERACAO_COMERCIAL_CONSULTA and delegate to the Read and Find helpers
 * inherited from WKControllerBase, typed with OperacaoComercialModel and DomainOperacaoComercial.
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
using Radar.API.Model.Empresarial.Dados.OperacaoComercial;
using Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

[Authorize]
[ApiVersion("1")]
public class OperacaoComercialController : WKControllerBase<OperacaoComercialModel, DomainOperacaoComercial>
{
    /// <summary>
    /// Passes the injected mapper and domain factory, plus DomainType.OperacaoComercial, to the
    /// base constructor.
    /// </summary>
    public OperacaoComercialController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.OperacaoComercial, domainFactory)
    {
    }

    /// <summary>
    /// Leitura de operacao comercial
    /// </summary>
    [PermissionAuthorization(WKEmpresarialPermissions.OPERACAO_COMERCIAL_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadOperacaoComercialDto), 200)]
    public IActionResult ReadOperacaoComercial(string id)
    {
        return Read<ReadOperacaoComercialDto>(id);
    }

    /// <summary>
    /// Leitura de operacoes comerciais
    /// </summary>
    [PermissionAuthorization(WKEmpresarialPermissions.OPERACAO_COMERCIAL_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadOperacaoComercialDto[]), 200)]
    public IActionResult ReadOperacoesComerciais([FromQuery] OperacaoComercialFiltroDto filtroDto)
    {
        // The query-bound filter DTO reaches Find unchanged; the type arguments pair it with
        // OperacaoComercialFiltro and ReadOperacaoComercialDto.
        return Find<OperacaoComercialFiltro, OperacaoComercialFiltroDto, ReadOperacaoComercialDto>(filtroDto);
    }
}
