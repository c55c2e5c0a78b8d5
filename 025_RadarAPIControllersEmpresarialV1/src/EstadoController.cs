using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Estado;
using Radar.API.Model.Empresarial.Dtos.V1.Estado;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Authorize demands an authenticated caller, and create, read and update each check a separate
/// Estado permission.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class EstadoController :
     WKControllerBase<EstadoModel, DomainEstado>
{
    /// <summary>
    /// DomainType.Estado binds the base Create, Read, Find and Update helpers to the state domain.
    /// </summary>
    public EstadoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.Estado, domainFactory)
    { }

    /// <summary>
    /// Criar Estado
    /// </summary>
    /// <remarks>
    /// Cria um ou mais Estados a partir de informações informadas
    /// </remarks>
    /// <param name="vecEstadoDto"></param>
    [PermissionAuthorization(WKEmpresarialPermissions.ESTADO_INCLUSAO)]
    [HttpPost]
    [ProducesResponseType(typeof(ReadDtoBase[]), (int)System.Net.HttpStatusCode.Created)]
    public IActionResult CreateEstado([FromBody] CreateEstadoDto[] vecEstadoDto)
    {
        // The body is an array, so several states can be created in one request; the response is
        // ReadDtoBase[] with 201 Created.
        return Create<CreateEstadoDto>(vecEstadoDto);
    }

    /// <summary>
    /// Recuperar informações de um Estado
    /// </summary>
    /// <remarks>
    /// Recupera informações de um Estado a partir de um Id
    /// </remarks>
    /// <param name="id"></param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.ESTADO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadEstadoDto), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadEstado(string id)
    {
        // Reading needs Estado_Ler, which is separate from the create and update permissions.
        return Read<ReadEstadoDto>(id);
    }

    /// <summary>
    /// Recuperar múltiplos Estados
    /// </summary>
    /// <remarks>
    /// Recupera múltiplos Estados a partir dos filtros informados
    /// </remarks>
    /// <param name="filtro"></param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.ESTADO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadEstadoDto[]), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadEstados([FromQuery] EstadoFiltroDto filtro)
    {
        // Query values bind to EstadoFiltroDto, which Find maps to EstadoFiltro and answers with
        // an array.
        return Find<EstadoFiltro, EstadoFiltroDto, ReadEstadoDto>(filtro);
    }

    /// <summary>
    /// Atualizar informações de um Estado
    /// </summary>
    /// <remarks>
    /// Altera informações de um Estado a partir de informações informadas
    /// </remarks>
    /// <param name="id"></param>
    /// <param name="estadoDto"></param>
    [PermissionAuthorization(WKEmpresarialPermissions.ESTADO_ALTERACAO)]
    [HttpPatch("{id}")]
    [ProducesResponseType((int)System.Net.HttpStatusCode.NoContent)]
    public IActionResult UpdateEstado(string id, [FromBody] UpdateEstadoDto estadoDto)
    {
        // PATCH takes the target id from the route and the changes from the body, and it is
        // declared to answer 204 No Content.
        return Update<UpdateEstadoDto>(id, estadoDto);
    }
}
