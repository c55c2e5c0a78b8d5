/*
 * Provides read-only endpoints for product units of measure: one record by id, or a filtered list,
 * both as ReadUnidadeMedidaProdutoDto. Each action calls a generic WKControllerBase helper, which
 * the constructor binds to DomainType.UnidadeMedidaProduto.
 */
using AutoMapper;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.UnidadeMedida.Produto;
using Radar.API.Model.Empresarial.Dtos.V1.UnidadeMedida.Produto;
using Asp.Versioning;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

[Authorize]
[ApiVersion(1)]
public class UnidadeMedidaProdutoController : WKControllerBase<UnidadeMedidaProdutoModel, DomainUnidadeMedidaProduto>
{
    public UnidadeMedidaProdutoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(
        mapper,
        Model.Empresarial.DomainType.UnidadeMedidaProduto, domainFactory)
    {
    }

    [PermissionAuthorization(WKEmpresarialPermissions.UNIDADE_MEDIDA_PRODUTO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadUnidadeMedidaProdutoDto), 200)]
    public IActionResult ReadUnidadeMedidaProduto(string id)
    {
        return Read<ReadUnidadeMedidaProdutoDto>(id);
    }

    [PermissionAuthorization(WKEmpresarialPermissions.UNIDADE_MEDIDA_PRODUTO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadUnidadeMedidaProdutoDto[]), 200)]
    public IActionResult ReadUnidadesMedidaProduto([FromQuery] UnidadeMedidaProdutoFiltroDto filtroDto)
    {
        // Find uses three type arguments in this order: domain filter, query DTO bound from the
        // query string, and output DTO.
        return Find<UnidadeMedidaProdutoFiltro, UnidadeMedidaProdutoFiltroDto, ReadUnidadeMedidaProdutoDto>(filtroDto);
    }
}
