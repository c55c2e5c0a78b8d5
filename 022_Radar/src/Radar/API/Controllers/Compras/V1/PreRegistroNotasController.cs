/*
 * Exposes pre-registered note records at API version 1 for reading only. One action fetches a
 * single record by its route id through the inherited Read helper. The other binds query-string
 * filters and passes them to the inherited Find helper. No create, delete or update actions are
 * declared, and both reads need the same consultation permission.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Compras;
using Radar.API.Controllers.Core;
using Radar.API.Model.Compras;
using Radar.API.Model.Compras.Dados.PreRegistroNotas;
using Radar.API.Model.Compras.Dtos.V1.PreRegistroNota;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Compras.V1;

/// <summary>
/// Both actions require PRE_REGISTRO_NOTAS_CONSULTA on top of Authorize, so one grant covers single
/// and filtered reads.
/// </summary>
[Authorize]
[ApiVersion( "1" )]
public class PreRegistroNotasController : WKControllerBase<PreRegistroNotasModel, DomainPreRegistroNotas>
{
    /// <summary>
    /// Passes DomainType.PreRegistroNotas to the base together with the mapper and factory.
    /// </summary>
    public PreRegistroNotasController( 
        IMapper mapper,
        IDomainFactory<WKBaseParaDados> domainFactory
    ) : base( mapper, Model.Compras.DomainType.PreRegistroNotas, domainFactory ) { }

    #region GET
    /// <summary>
    /// Lê um PreRegistroNota
    /// </summary>
    /// <param name="id">Identificador</param>
    /// <response code="200">PreRegistroNota vinculado ao id.</response>
    [ProducesResponseType( typeof( ReadPreRegistroNotasDto ), StatusCodes.Status200OK )]
    [PermissionAuthorization( WKComprasPermissions.PRE_REGISTRO_NOTAS_CONSULTA )]
    [HttpGet( "{id}" )]
    public IActionResult ReadPreRegistroNotas( string id ) => Read<ReadPreRegistroNotasDto>( id );

    /// <summary>
    /// Lê os PreRegistrosDeNota conforme o filtro informado. 
    /// </summary>
    /// <response code="200">Lista para os PreRegistrosDeNota encontrados</response>
    [ProducesResponseType( typeof( ReadPreRegistroNotasDto[] ), StatusCodes.Status200OK )]
    [PermissionAuthorization( WKComprasPermissions.PRE_REGISTRO_NOTAS_CONSULTA )]
    [HttpGet]
    public IActionResult ReadPreRegistrosDeNota( [FromQuery] PreRegistroNotasFiltroDto filtroDto ) => Find<PreRegistroNotasFiltro, PreRegistroNotasFiltroDto, ReadPreRegistroNotasDto>( filtroDto );
    #endregion
}
