/*
 * Serves read-only endpoints for the Veiculo domain: one vehicle by id, or a filtered list. Both
 * forward to WKControllerBase, which the constructor binds to DomainType.Veiculo.
 */
using AutoMapper;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Veiculo;
using Radar.API.Model.Empresarial.Dtos.V1.Veiculo;
using Asp.Versioning;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

[Authorize]
[ApiController]
[ApiVersion(1)]
[Route("api/empresarial/v{version:apiVersion}/[controller]")]
public class VeiculoController : WKControllerBase<VeiculoModel, DomainVeiculo>
{
    public VeiculoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(mapper,
        Model.Empresarial.DomainType.Veiculo,
        domainFactory)
    {
    }

    [PermissionAuthorization(WKEmpresarialPermissions.VEICULO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadVeiculoDto), 200)]
    public IActionResult ReadVeiculo(string id)
    {
        return Read<ReadVeiculoDto>(id);
    }

    [PermissionAuthorization(WKEmpresarialPermissions.VEICULO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadVeiculoDto[]), 200)]
    public IActionResult ReadVeiculos([FromQuery] VeiculoFiltroDto filtroDto)
    {
        // Query-string keys fill VeiculoFiltroDto before Find maps them to VeiculoFiltro.
        return Find<VeiculoFiltro, VeiculoFiltroDto, ReadVeiculoDto>(filtroDto);
    }
}
