using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.CategoriaProduto;
using Radar.API.Model.Empresarial.Dtos.V1.CategoriaProduto;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Authorize demands an authenticated caller, and both read actions additionally require
/// CategoriaProduto_Ler.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class CategoriaProdutoController :
    WKControllerBase<CategoriaProdutoModel, DomainCategoriaProduto>
{
    /// <summary>
    /// DomainType.CategoriaProduto selects the domain the base helpers act on, and it must match
    /// the model type parameters.
    /// </summary>
    public CategoriaProdutoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.CategoriaProduto, domainFactory)
    { }

    /// <summary>
    /// Recuperar informações de uma Categoria Produto
    /// </summary>
    /// <remarks>
    /// Recupera informações de uma Categoria Produto a partir de um Id
    /// </remarks>
    /// <param name="id"></param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.CATEGORIA_PRODUTO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadCategoriaProdutoDto), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadCategoriaProduto(string id)
    {
        // The id is passed on unparsed; the base Read helper handles resolution and the not-found
        // response.
        return Read<ReadCategoriaProdutoDto>(id);
    }

    /// <summary>
    /// Recuperar informações de múltiplas Categorias Produto
    /// </summary>
    /// <remarks>
    /// Recupera informações de múltiplas Categorias Produto a partir dos filtros informados
    /// </remarks>
    /// <param name="filtro">Filtro para a busca</param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.CATEGORIA_PRODUTO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadCategoriaProdutoDto[]), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadCategoriasProduto([FromQuery] CategoriaProdutoFiltroDto filtro)
    {
        // The query-string filter DTO is mapped by Find to CategoriaProdutoFiltro, and the matches
        // come back as an array.
        return Find<CategoriaProdutoFiltro, CategoriaProdutoFiltroDto, ReadCategoriaProdutoDto>(filtro);
    }
}
