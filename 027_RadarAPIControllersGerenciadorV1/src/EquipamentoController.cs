/*
 * Exposes equipment records over HTTP through create, read-by-id and filtered list routes. Each
 * route passes its input unchanged to the matching helper of the generic base controller, which is
 * built with the Equipamento domain type. [Authorize] requires authentication for every route, and
 * a per-route permission separates inclusion from querying.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Gerenciador;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Gerenciador;
using Radar.API.Model.Gerenciador.Dados.Equipamento;
using Radar.API.Model.Gerenciador.Dtos.V1.Equipamento;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Gerenciador.V1;

[Authorize]
[ApiVersion("1")]
public class EquipamentoController : WKControllerBase<EquipamentoModel, DomainEquipamento>
{
    public EquipamentoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(
        mapper, Model.Gerenciador.DomainType.Equipamento, domainFactory) { }

    /// <summary>
    /// The POST body is an array of CreateEquipamentoDto, and the declared 201 body is an array of
    /// ReadEquipamentoDto.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.EQUIPAMENTO_INCLUSAO)]
    [HttpPost]
    [ProducesResponseType(typeof(ReadEquipamentoDto[]), StatusCodes.Status201Created)]
    public IActionResult CreateEquipamentos([FromBody] CreateEquipamentoDto[] vecDataDto)
    {
        return Create(vecDataDto);
    }
        
    /// <summary>
    /// The id arrives as a string route segment and goes to Read unparsed, and Read is told to
    /// shape the record as ReadEquipamentoDto.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.EQUIPAMENTO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadEquipamentoDto), StatusCodes.Status200OK)]
    public IActionResult ReadEquipamento(string id)
    {
        return Read<ReadEquipamentoDto>(id);
    }
        
    /// <summary>
    /// Find takes the domain filter type, the query-bound filter DTO and the result DTO as its
    /// three type arguments.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.EQUIPAMENTO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadEquipamentoDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadEquipamentos([FromQuery] EquipamentoFiltroDto filtroDto)
    {
        return Find<EquipamentoFiltro, EquipamentoFiltroDto, ReadEquipamentoDto>(filtroDto);
    }
}
