/*
 * Exposes read-only HTTP access to the Usuario domain: a GET by id that returns ReadUsuarioDto,
 * and a filtered GET that returns an array of it. Both actions forward to WKControllerBase, which
 * the constructor sets up with DomainType.Usuario.
 */
using AutoMapper;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Usuario;
using Radar.API.Model.Empresarial.Dtos.V1.Usuario;
using Asp.Versioning;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

[Authorize]
[ApiVersion(1)]
public class UsuarioController : WKControllerBase<UsuarioModel, DomainUsuario>
{
    public UsuarioController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(mapper,
        Model.Empresarial.DomainType.Usuario,
        domainFactory)
    {
    }

    /// <summary>
    /// Both actions use the same USUARIO_CONSULTA permission, and no write action is declared in
    /// this class.
    /// </summary>
    [PermissionAuthorization(WKEmpresarialPermissions.USUARIO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadUsuarioDto), 200)]
    public IActionResult ReadUsuario(string id)
    {
        return Read<ReadUsuarioDto>(id);
    }

    [PermissionAuthorization(WKEmpresarialPermissions.USUARIO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadUsuarioDto[]), 200)]
    public IActionResult ReadUsuarios([FromQuery] UsuarioFiltroDto filtroDto)
    {
        // Query-string keys fill UsuarioFiltroDto, and Find takes UsuarioFiltro as the filter type
        // on the domain side.
        return Find<UsuarioFiltro, UsuarioFiltroDto, ReadUsuarioDto>(filtroDto);
    }
}
