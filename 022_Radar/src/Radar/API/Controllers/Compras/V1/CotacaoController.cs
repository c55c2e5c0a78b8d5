using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Compras;
using Radar.API.Controllers.Core;
using Radar.API.Model.Compras;
using Radar.API.Model.Compras.Dados.Cotacao;
using Radar.API.Model.Compras.Dtos.V1.Cotacao.Create;
using Radar.API.Model.Compras.Dtos.V1.Cotacao.Read;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Compras.V1;

/// <summary>
/// Every action also carries its own permission number, so the class-level attribute only requires
/// an authenticated user and each endpoint narrows it further.
/// </summary>
[Authorize]
[ApiVersion( "1" )]
public class CotacaoController : WKControllerBase<CotacaoModel, DomainCotacao>
{
    /// <summary>
    /// Each controller passes its own domain type to the base, which uses it with the factory to
    /// pick the domain that serves these endpoints; a wrong value would route quotation calls to
    /// another domain.
    /// </summary>
    public CotacaoController( IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory ) : base( mapper, Model.Compras.DomainType.Cotacao, domainFactory ) { }

    #region POST
    /// <summary>
    /// Cria a cotação.
    /// </summary>
    /// <param name="vecDataDto">Cotações a serem criadas</param>
    /// <response code="201">Cotação criada</response>
    [ProducesResponseType( typeof( CreateCotacaoDto[] ), StatusCodes.Status201Created )]
    [PermissionAuthorization( WKComprasPermissions.COTACAO_INCLUSAO )]
    [HttpPost]
    public IActionResult CreateCotacao( [FromBody] CreateCotacaoDto[] vecDataDto ) => Create<CreateCotacaoDto>( vecDataDto );
    #endregion

    #region GET
    /// <summary>
    /// Lê uma cotação
    /// </summary>
    /// <param name="id">Identificador</param>
    /// <response code="200">Cotação vinculada ao id.</response>
    [ProducesResponseType( typeof( ReadCotacaoDto ), StatusCodes.Status200OK )]
    [PermissionAuthorization( WKComprasPermissions.COTACAO_CONSULTA )]
    [HttpGet( "{id}" )]
    public IActionResult ReadCotacao( string id ) => Read<ReadCotacaoDto>( id );

    /// <summary>
    /// Lê as cotações conforme o filtro informado. 
    /// </summary>
    /// <response code="200">Lista das cotações encontrados</response>
    [ProducesResponseType( typeof( ReadCotacaoDto[] ), StatusCodes.Status200OK )]
    [PermissionAuthorization( WKComprasPermissions.COTACAO_CONSULTA )]
    [HttpGet]
    public IActionResult ReadCotacoes( [FromQuery] CotacaoFiltroDto filtroDto ) => Find<CotacaoFiltro, CotacaoFiltroDto, ReadCotacaoDto>( filtroDto );
    #endregion

    #region DELETE
    /// <summary>
    /// Exclui a cotação.
    /// </summary>
    /// <param name="id">Identificador</param>
    /// <response code="204">Cotação excluída.</response>
    [ProducesResponseType( StatusCodes.Status204NoContent )]
    [PermissionAuthorization( WKComprasPermissions.COTACAO_EXCLUSAO )]
    [HttpDelete( "{id}" )]
    public IActionResult DeleteCotacao( string id ) => Delete( id );
    #endregion
}
