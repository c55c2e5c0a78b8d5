/*
 * Exposes measurement records over HTTP through create, read-by-id and filtered list routes. Each
 * route forwards to the generic base controller, which is built with the Medicao domain type. This
 * controller offers no update or delete route, and every route needs authentication plus the
 * permission named on it.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Gerenciador;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Gerenciador;
using Radar.API.Model.Gerenciador.Dados.Medicao;
using Radar.API.Model.Gerenciador.Dtos.V1.Medicao;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Gerenciador.V1;

[Authorize]
[ApiVersion("1")]
public class MedicaoController : WKControllerBase<MedicaoModel, DomainMedicao>
{
    public MedicaoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(
        mapper, Model.Gerenciador.DomainType.Medicao, domainFactory) { }

    /// <summary>
    /// Creation takes an array, so several measurements can arrive in one POST, and the declared
    /// 201 body uses the shared ReadDtoBase type.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.MEDICAO_INCLUSAO)]
    [HttpPost]
    [ProducesResponseType(typeof(ReadDtoBase[]), StatusCodes.Status201Created)]
    public IActionResult CreateMedicoes([FromBody] CreateMedicaoDto[] vecDataDto)
    {
        return Create(vecDataDto);
    }
        
    /// <summary>
    /// The string id from the route goes straight to Read, which shapes the record as
    /// ReadMedicaoDto.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.MEDICAO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadMedicaoDto), StatusCodes.Status200OK)]
    public IActionResult ReadMedicao(string id)
    {
        return Read<ReadMedicaoDto>(id);
    }
        
    /// <summary>
    /// Filter values come from the query string into MedicaoFiltroDto, and Find maps them to
    /// MedicaoFiltro.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.MEDICAO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadMedicaoDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadMedicoes([FromQuery] MedicaoFiltroDto filtroDto)
    {
        return Find<MedicaoFiltro, MedicaoFiltroDto, ReadMedicaoDto>(filtroDto);
    }
}
