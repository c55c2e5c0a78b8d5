/*
 * Exposes read-only HTTP endpoints for the TipoVencimento domain: one record by id, or a filtered
 * list, both returned as ReadVencimentoDto. Each action just forwards to a generic helper of
 * WKControllerBase, which the constructor binds to DomainType.TipoVencimento, the mapper and the
 * domain factory.
 */
using AutoMapper;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.TipoVencimento;
using Radar.API.Model.Empresarial.Dtos.V1.TipoVencimento;
using Asp.Versioning;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// [Authorize] refuses unauthenticated requests to every action in this class.
/// </summary>
[Authorize]
[ApiVersion(1)]
public class TipoVencimentoController : WKControllerBase<TipoVencimentoModel, DomainTipoVencimento>
{
    public TipoVencimentoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(
        mapper,
        Model.Empresarial.DomainType.TipoVencimento, domainFactory)
    {
    }

    [PermissionAuthorization(WKEmpresarialPermissions.TIPO_VENCIMENTO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadVencimentoDto), 200)]
    public IActionResult ReadTipoVencimento(string id)
    {
        // The id stays a string, and the {id} route segment has no constraint, so any text in that
        // segment reaches Read.
        return Read<ReadVencimentoDto>(id);
    }

    [PermissionAuthorization(WKEmpresarialPermissions.TIPO_VENCIMENTO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadVencimentoDto[]), 200)]
    public IActionResult ReadTiposVencimentos([FromQuery] VencimentoFiltroDto filtroDto)
    {
        // Find gets the domain filter type, the query DTO and the output DTO as type arguments,
        // and the query-string keys are bound onto VencimentoFiltroDto.
        return Find<TipoVencimentoFiltro, VencimentoFiltroDto, ReadVencimentoDto>(filtroDto);
    }
}
