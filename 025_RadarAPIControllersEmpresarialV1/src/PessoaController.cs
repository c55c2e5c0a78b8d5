/*
 * Exposes create, read by id and filtered read for Pessoa records under API version 1. The
 * permissions checked are the CLIENTE_INCLUSAO and CLIENTE_CONSULTA values. Each action forwards
 * its input to the inherited Create, Read or Find helper, typed with PessoaModel and DomainPessoa.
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
using Radar.API.Model.Empresarial.Dados.Pessoa;
using Radar.API.Model.Empresarial.Dtos.V1.Pessoa;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Because of [ApiController], a request whose model binding fails gets an automatic 400 before any
/// action body runs.
/// </summary>
[Authorize]
[ApiController]
[ApiVersion("1")]
public class PessoaController : WKControllerBase<PessoaModel, DomainPessoa>
{
    /// <summary>
    /// Forwards the mapper, the domain factory and DomainType.Pessoa to the base constructor.
    /// </summary>
    public PessoaController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.Pessoa, domainFactory)
    {
    }

    /// <summary>
    /// Criação de pessoa
    /// </summary>
    [PermissionAuthorization(WKEmpresarialPermissions.CLIENTE_INCLUSAO)]
    [HttpPost]
    [ProducesResponseType(typeof(ReadPessoaDto[]), 201)]
    public IActionResult CreatePessoas([FromBody] CreatePessoaDto[] vecDataDto)
    {
        // An array of CreatePessoaDto arrives in the body, so one POST can hold several records.
        // The declared 201 response here is ReadPessoaDto[].
        return Create(vecDataDto);
    }

    /// <summary>
    /// Leitura de pessoa
    /// </summary>
    [PermissionAuthorization(WKEmpresarialPermissions.CLIENTE_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadPessoaDto), 200)]
    public IActionResult ReadPessoa(string id)
    {
        return Read<ReadPessoaDto>(id);
    }

    /// <summary>
    /// Leitura de pessoas
    /// </summary>
    [PermissionAuthorization(WKEmpresarialPermissions.CLIENTE_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadPessoaDto[]), 200)]
    public IActionResult ReadPessoas([FromQuery] PessoaFiltroDto filtroDto)
    {
        return Find<PessoaFiltro, PessoaFiltroDto, ReadPessoaDto>(filtroDto);
    }
}
