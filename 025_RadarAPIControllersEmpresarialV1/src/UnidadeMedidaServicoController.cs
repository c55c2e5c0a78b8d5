/*
 * Provides read-only endpoints for service units of measure: one record by id, or a filtered list,
 * both as ReadUnidadeMedidaServicoDto. Each action calls a generic WKControllerBase helper, which
 * the constructor binds to DomainType.UnidadeMedidaServico.
 */
using AutoMapper;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.UnidadeMedida.Servico;
using Radar.API.Model.Empresarial.Dtos.V1.UnidadeMedida.Servico;
using Asp.Versioning;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

[Authorize]
[ApiVersion(1)]
public class UnidadeMedidaServicoController : WKControllerBase<UnidadeMedidaServicoModel, DomainUnidadeMedidaServico>
{
    public UnidadeMedidaServicoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(
        mapper,
        Model.Empresarial.DomainType.UnidadeMedidaServico, domainFactory)
    {
    }

    [PermissionAuthorization(WKEmpresarialPermissions.UNIDADE_MEDIDA_SERVICO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadUnidadeMedidaServicoDto), 200)]
    public IActionResult ReadUnidadeMedidaServico(string id)
    {
        return Read<ReadUnidadeMedidaServicoDto>(id);
    }

    [PermissionAuthorization(WKEmpresarialPermissions.UNIDADE_MEDIDA_SERVICO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadUnidadeMedidaServicoDto[]), 200)]
    public IActionResult ReadUnidadesMedidaServico([FromQuery] UnidadeMedidaServicoFiltroDto filtroDto)
    {
        // Find uses three type arguments in this order: domain filter, query DTO bound from the
        // query string, and output DTO.
        return Find<UnidadeMedidaServicoFiltro, UnidadeMedidaServicoFiltroDto, ReadUnidadeMedidaServicoDto>(filtroDto);
    }
}
