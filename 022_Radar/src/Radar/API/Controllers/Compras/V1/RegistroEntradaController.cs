using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Compras;
using Radar.API.Controllers.Core;
using Radar.API.Model.Compras;
using Radar.API.Model.Compras.Dados.RegistroEntrada;
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Compras.V1;

/// <summary>
/// Creating needs permission 6 while reading needs 5, so read-only users can't create records.
/// </summary>
[Authorize]
[ApiVersion( "1" )]
public class RegistroEntradaController : WKControllerBase<RegistroEntradaModel, DomainRegistroEntrada>
{
    /// <summary>
    /// The domain type passed here decides which domain handles these records.
    /// </summary>
    public RegistroEntradaController( IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory ) : base( mapper, Model.Compras.DomainType.RegistroEntrada, domainFactory ) { }

    #region POST
    /// <summary>
    /// Cria o registro de entrada e seus itens.
    /// </summary>
    /// <param name="vecDataDto">Registros de entrada a serem criados</param>
    /// <response code="201">Registro de entrada criado</response>
    [ProducesResponseType( typeof( ReadDtoBase[] ), StatusCodes.Status201Created )]
    [PermissionAuthorization( WKComprasPermissions.REGISTRO_ENTRADA_INCLUSAO )]
    [HttpPost]
    public IActionResult CreateRegistroEntrada( [FromBody] CreateRegistroEntradaDto[] vecDataDto ) => Create<CreateRegistroEntradaDto>( vecDataDto );
    #endregion

    #region GET
    /// <summary>
    /// Lê um registro de entrada
    /// </summary>
    /// <param name="id">Identificador</param>
    /// <response code="200">Registro de entrada vinculado ao id.</response>
    [ProducesResponseType( typeof( ReadRegistroEntradaDto ), StatusCodes.Status200OK )]
    [PermissionAuthorization( WKComprasPermissions.REGISTRO_ENTRADA_CONSULTA )]
    [HttpGet( "{id}" )]
    public IActionResult ReadRegistroEntrada( string id ) => Read<ReadRegistroEntradaDto>( id );

    /// <summary>
    /// Lê os registros de entrada conforme o filtro informado. 
    /// </summary>
    /// <response code="200">Lista os registros de entrada encontrados.</response>
    [ProducesResponseType( typeof( ReadRegistroEntradaDto[] ), StatusCodes.Status200OK )]
    [PermissionAuthorization( WKComprasPermissions.REGISTRO_ENTRADA_CONSULTA )]
    [HttpGet]
    public IActionResult ReadRegistrosEntrada( [FromQuery] RegistroEntradaFiltroDto filtroDto ) => Find<RegistroEntradaFiltro, RegistroEntradaFiltroDto, ReadRegistroEntradaDto>( filtroDto );
    #endregion
}
