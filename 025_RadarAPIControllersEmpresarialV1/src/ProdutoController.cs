/*
 * Provides version 1 read access to Produto records over HTTP GET. One action returns a single
 * record by its code and the other returns records that match query-string filters. Both forward
 * to the inherited Read and Find helpers.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Produto;
using Radar.API.Model.Empresarial.Dtos.V1.Produto;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// [Authorize] guards the whole controller, and PRODUTO_CONSULTA is additionally required on both
/// actions.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class ProdutoController : WKControllerBase<ProdutoModel, DomainProduto>
{
    /// <summary>
    /// The base constructor receives DomainType.Produto together with the mapper and factory. This
    /// value must name the same entity as the generic arguments.
    /// </summary>
    public ProdutoController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.Produto, domainFactory)
    {
    }

    /// <summary>
    /// Retorna um Produto
    /// </summary>
    /// <param name="id">Código do Produto</param>
    /// <returns>Um Produto</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.PRODUTO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadProdutoDto), StatusCodes.Status200OK)]
    public IActionResult ReadProduto(string id)
    {
        // The route segment is taken as a string, so codes are not converted to numbers at this
        // level.
        return Read<ReadProdutoDto>(id);
    }

    /// <summary>
    /// Retorna Produtos
    /// </summary>
    /// <param name="filtroDto">Parâmetros para filtro de Produtos</param>
    /// <returns>Produtos</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.PRODUTO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadProdutoDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadProdutos([FromQuery] ProdutoFiltroDto filtroDto)
    {
        // With no query parameters, the model binder still builds a ProdutoFiltroDto with default
        // property values before Find is called.
        return Find<ProdutoFiltro, ProdutoFiltroDto, ReadProdutoDto>(filtroDto);
    }
}
