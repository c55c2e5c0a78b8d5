/*
 * Serves version 1 HTTP GET endpoints for Servico records: a single record by code and a filtered
 * list. Both actions delegate to the inherited Read and Find helpers with the DTO types to return.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Servico;
using Radar.API.Model.Empresarial.Dtos.V1.Servico;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// [ApiController] makes the framework answer with 400 on invalid model state before an action
/// runs, and it requires attribute routing. [Authorize] also demands an authenticated caller.
/// </summary>
[Authorize]
[ApiController]
[ApiVersion("1")]
public class ServicoController : WKControllerBase<ServicoModel, DomainServico>
{
    /// <summary>
    /// DomainType.Servico must name the same entity as the generic arguments ServicoModel and
    /// DomainServico.
    /// </summary>
    public ServicoController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.Servico, domainFactory)
    {
    }

    /// <summary>
    /// Retorna um Serviço
    /// </summary>
    /// <param name="id">Código do Serviço</param>
    /// <returns>Um Serviço</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.SERVICO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadServicoDto), StatusCodes.Status200OK)]
    public IActionResult ReadServico(string id)
    {
        // Only SERVICO_CONSULTA holders reach this call, which passes the raw id string to Read.
        return Read<ReadServicoDto>(id);
    }

    /// <summary>
    /// Retorna Serviços
    /// </summary>
    /// <param name="filtroDto">Parâmetros para filtro de Serviços</param>
    /// <returns>Serviços</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.SERVICO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadServicoDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadServicos([FromQuery] ServicoFiltroDto filtroDto)
    {
        // ServicoFiltroDto is bound from the query string, and Find is given the filter, DTO and
        // result types to work with.
        return Find<ServicoFiltro, ServicoFiltroDto, ReadServicoDto>(filtroDto);
    }
}
