/*
 * Exposes read by id and filtered read for Motorista records under API version 1. Both actions are
 * guarded by MOTORISTA_CONSULTA and forward to the Read and Find helpers inherited from
 * WKControllerBase, typed with MotoristaModel and DomainMotorista.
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
using Radar.API.Model.Empresarial.Dados.Motorista;
using Radar.API.Model.Empresarial.Dtos.V1.Motorista;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// The class carries [ApiController], so an invalid model state yields an automatic 400 before an
/// action runs. It also declares its own route template, which gives paths such as
/// api/empresarial/v1/Motorista and api/empresarial/v1/Motorista/{id}.
/// </summary>
[Authorize]
[ApiController]
[ApiVersion("1")]
[Route("api/empresarial/v{version:apiVersion}/[controller]")]
public class MotoristaController : WKControllerBase<MotoristaModel, DomainMotorista>
{
    /// <summary>
    /// Forwards the mapper, the domain factory and DomainType.Motorista to the base constructor.
    /// </summary>
    public MotoristaController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.Motorista, domainFactory)
    {
    }

    /// <summary>
    /// Leitura de motorista
    /// </summary>
    [PermissionAuthorization(WKEmpresarialPermissions.MOTORISTA_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadMotoristaDto), 200)]
    public IActionResult ReadMotorista(string id)
    {
        return Read<ReadMotoristaDto>(id);
    }

    /// <summary>
    /// Leitura de motoristas
    /// </summary>
    [PermissionAuthorization(WKEmpresarialPermissions.MOTORISTA_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadMotoristaDto[]), 200)]
    public IActionResult ReadMotoristas([FromQuery] MotoristaFiltroDto filtroDto)
    {
        return Find<MotoristaFiltro, MotoristaFiltroDto, ReadMotoristaDto>(filtroDto);
    }
}
