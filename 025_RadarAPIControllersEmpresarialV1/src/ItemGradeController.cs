/*
 * Serves the grade items of a product through two GET endpoints, grade and produto, each taking a
 * filter DTO from the query string. Both actions do the same work inline. They map the filter DTO
 * to a domain filter, ask the domain for the matching items, and map each item to a read DTO by
 * index. They then return either the full array or a shaped version when Fields is given.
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
using Radar.API.Model.Empresarial.Dados.ItemGrade;
using Radar.API.Model.Empresarial.Dtos.V1.ItemGrade;
using Radar.API.Model.Extensions;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

[Authorize]
[ApiVersion("1")]
public class ItemGradeController : WKControllerBase<ItemGradeModel, DomainItemGrade>
{
    public ItemGradeController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.ItemGrade, domainFactory)
    {
    }

    /// <summary>
    /// Leitura dos itens da grade de um produto
    /// </summary>
    /// <returns>ReadItemGradeDto</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.ITEM_GRADE_CONSULTA)]
    [HttpGet("grade")]
    [ProducesResponseType(typeof(ReadItemGradeDto[]), 200)]
    public IActionResult ReadItensGradeByGrade([FromQuery] ItemGradeFiltroDto filtroDto)
    {
        // AutoMapper turns the query DTO into the ItemGradeFiltro that BuscaItensGrade takes.
        var filtro = Mapper.Map<ItemGradeFiltro>(filtroDto);
        var itens = Domain.BuscaItensGrade(filtro);
        // The output array is sized from the domain result, so three items found give three slots
        // that the loop fills by matching index, and no match gives an empty array.
        var readDto = new ReadItemGradeDto[itens.Length];

        for (int i = 0; i < itens.Length; i++)
        {
            readDto[i] = Mapper.Map<ReadItemGradeDto>(itens[i]);
        }

        // When no Fields are requested the full DTOs are returned. Otherwise the Fields value goes
        // to ShapeData, and its result is returned in place of the array.
        if (filtroDto.Fields.IsNullOrEmpty())
        {
            return Ok(readDto);
        }

        var shapedData = readDto.ShapeData(filtroDto.Fields);
        return Ok(shapedData);
    }

    /// <summary>
    /// Leitura dos itens da grade de um produto
    /// </summary>
    /// <returns>ReadItemGradeProdutoDto</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.ITEM_GRADE_CONSULTA)]
    [HttpGet("produto")]
    [ProducesResponseType(typeof(ReadItemGradeProdutoDto[]), 200)]
    public IActionResult ReadItensGradeByProduto([FromQuery] ItemGradeProdutoFiltroDto filtroDto)
    {
        // Same steps as the grade action, but with ItemGradeProdutoFiltro,
        // BuscaItensGradeFromProduto and ReadItemGradeProdutoDto in place of the grade types.
        var filtro = Mapper.Map<ItemGradeProdutoFiltro>(filtroDto);
        var itens = Domain.BuscaItensGradeFromProduto(filtro);
        var readDto = new ReadItemGradeProdutoDto[itens.Length];

        for (int i = 0; i < itens.Length; i++)
        {
            readDto[i] = Mapper.Map<ReadItemGradeProdutoDto>(itens[i]);
        }

        if (filtroDto.Fields.IsNullOrEmpty())
        {
            return Ok(readDto);
        }

        var shapedData = readDto.ShapeData(filtroDto.Fields);
        return Ok(shapedData);
    }
}
