using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.TabelaPrecoVendaProduto;
using Radar.API.Model.Empresarial.Dtos.V1.TabelaPrecoVendaProduto;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// The permission used for this controller is MenuProgramaId.TabelaPrecoProduto, not a name built
/// from the class name. Keep that id if the menu program is renamed.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class TabelaPrecoVendaProdutoController : WKControllerBase<TabelaPrecoVendaProdutoModel,DomainTabelaPrecoVendaProduto>
{
    /// <summary>
    /// DomainType.TabelaPrecoVendaProduto must correspond to the DomainTabelaPrecoVendaProduto type
    /// argument, since the factory builds the domain from it.
    /// </summary>
    public TabelaPrecoVendaProdutoController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.TabelaPrecoVendaProduto, domainFactory)
    {
    }

    /// <summary>
    /// Retorna uma Tabela de Preço de Venda do Produto
    /// </summary>
    /// <param name="id">Código da Tabela de Preço de Venda do Produto</param>
    /// <returns>Uma Tabela de Preço de Venda do Produto</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.TABELA_PRECO_VENDA_PRODUTO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadTabelaPrecoVendaProdutoDto), StatusCodes.Status200OK)]
    public IActionResult ReadTabelaPrecoVendaProduto(string id)
    {
        // The string route id goes to the base Read. That method owns the lookup and the not-found
        // result.
        return Read<ReadTabelaPrecoVendaProdutoDto>(id);
    }

    /// <summary>
    /// Retorna Tabelas de Preço de Venda do Produto
    /// </summary>
    /// <param name="filtroDto">Parâmetros para filtro de Tabela de Preço de Venda do Produto</param>
    /// <returns>Tabelas de Preço de Venda do Produto</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.TABELA_PRECO_VENDA_PRODUTO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadTabelaPrecoVendaProdutoDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadTabelaPrecoVendaProdutos([FromQuery] TabelaPrecoVendaProdutoFiltroDto filtroDto)
    {
        // The query DTO maps to TabelaPrecoVendaProdutoFiltro. Fields added to one filter type
        // need a matching field and mapping in the other.
        return Find<TabelaPrecoVendaProdutoFiltro, TabelaPrecoVendaProdutoFiltroDto, ReadTabelaPrecoVendaProdutoDto>(filtroDto);
    }
}
