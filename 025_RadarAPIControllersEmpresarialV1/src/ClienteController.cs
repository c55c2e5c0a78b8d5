using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Cliente;
using Radar.API.Model.Empresarial.Dtos.V1.Cliente.Create;
using Radar.API.Model.Empresarial.Dtos.V1.Cliente.Read;
using Radar.API.Model.Empresarial.Dtos.V1.Cliente.Update;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Authorize demands an authenticated caller, and create, read and update each check a separate
/// Cliente permission.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class ClienteController :
    WKControllerBase<ClienteModel, DomainCliente>
{
    /// <summary>
    /// DomainType.Cliente binds the base Create, Read, Find and Update helpers to the customer
    /// domain.
    /// </summary>
    public ClienteController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.Cliente, domainFactory)
    { }

    /// <summary>
    /// Criar Cliente
    /// </summary>
    /// <remarks>
    /// Cria um ou mais Clientes a partir de informações informadas
    /// </remarks>
    /// <param name="vecDataDto"></param>
    [PermissionAuthorization(WKEmpresarialPermissions.CLIENTE_INCLUSAO)]
    [HttpPost]
    [ProducesResponseType(typeof(ReadDtoBase[]), (int)System.Net.HttpStatusCode.Created)]
    public IActionResult CreateCliente([FromBody] CreateClienteDto[] vecDataDto)
    {
        // The body is an array, so one request can create several customers; the response is typed
        // as ReadDtoBase[] with 201 Created.
        return Create<CreateClienteDto>(vecDataDto);
    }

    /// <summary>
    /// Recuperar informações de um Cliente
    /// </summary>
    /// <remarks>
    /// Recupera informações de um Cliente a partir de um Id
    /// </remarks>
    /// <param name="id"></param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.CLIENTE_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadClienteDto), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadCliente(string id)
    {
        // Reading needs Cliente_Ler, which is separate from the create and update permissions.
        return Read<ReadClienteDto>(id);
    }

    /// <summary>
    /// Recuperar informações de múltiplos Clientes
    /// </summary>
    /// <remarks>
    /// Recupera informações de múltiplos Clientes a partir dos filtros informados
    /// </remarks>
    /// <param name="filtroDto"></param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.CLIENTE_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadClienteDto[]), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadClientes([FromQuery] ClienteFiltroDto filtroDto)
    {
        // Query parameters bind to ClienteFiltroDto, which Find maps to ClienteFiltro before
        // searching.
        return Find<ClienteFiltro, ClienteFiltroDto, ReadClienteDto>(filtroDto);
    }

    /// <summary>
    /// Atualizar informações de um Cliente
    /// </summary>
    /// <remarks>
    /// Altera informações de um Cliente a partir de informações informadas
    /// </remarks>
    /// <param name="id"></param>
    /// <param name="dataDto"></param>
    [PermissionAuthorization(WKEmpresarialPermissions.CLIENTE_ALTERACAO)]
    [HttpPatch("{id}")]
    [ProducesResponseType((int)System.Net.HttpStatusCode.NoContent)]
    public IActionResult UpdateCliente(string id, [FromBody] UpdateClienteDto dataDto)
    {
        // PATCH takes the target id from the route and the changes from the body, and it is
        // declared to answer 204 No Content.
        return Update<UpdateClienteDto>(id, dataDto);
    }
}
