/*
 * Exposes purchase-order endpoints at API version 1. Create, read, filtered search and delete are
 * passed to generic helpers inherited from WKControllerBase. Two extra POST actions cancel an
 * order or undo its cancellation. Both follow the same path: reject a blank id, wrap it in WKDMC,
 * reject it unless EhValido() holds, call the inherited Domain, then answer 204.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection;
using Radar.API.Connection.Compras;
using Radar.API.Controllers.Core;
using Radar.API.Model.Compras;
using Radar.API.Model.Compras.Dados.OrdemCompra;
using Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Create;
using Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Compras.V1;

/// <summary>
/// Authorize covers every action, and each action adds its own PermissionAuthorization entry, so
/// cancelling and undoing a cancellation use permissions distinct from consulting or deleting.
/// </summary>
[Authorize]
[ApiVersion( "1" )]
public class OrdemCompraController : WKControllerBase<OrdemCompraModel, DomainOrdemCompra>
{
    /// <summary>
    /// The fixed DomainType.OrdemCompra value goes to the base constructor; the Mapper and Domain
    /// members used below come from that base.
    /// </summary>
    public OrdemCompraController( IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory ) : base( mapper, Model.Compras.DomainType.OrdemCompra, domainFactory ) { }

    #region POST
    /// <summary>
    /// The body is an array, so one request may carry several orders to the inherited Create
    /// helper.
    /// </summary>
    [ProducesResponseType( typeof( CreateOrdemCompraDto[] ), StatusCodes.Status201Created )]
    [PermissionAuthorization( WKComprasPermissions.ORDEM_COMPRA_INCLUSAO )]
    [HttpPost]
    public IActionResult CreateOrdemCompra( [FromBody] CreateOrdemCompraDto[] vecDataDto ) => Create<CreateOrdemCompraDto>( vecDataDto );

    /// <summary>
    /// Unlike the cancel actions, this one runs no id check of its own before calling Read.
    /// </summary>
    [ProducesResponseType( typeof( ReadOrdemCompraDto ), StatusCodes.Status200OK )]
    [PermissionAuthorization( WKComprasPermissions.ORDEM_COMPRA_CONSULTA )]
    [HttpGet( "{id}" )]
    public IActionResult ReadOrdemCompra( string id ) => Read<ReadOrdemCompraDto>( id );
    /// <summary>
    /// Lê as OrdemCompras conforme o filtro informado. 
    /// </summary>
    /// <response code="200">Lista das OrdemCompras encontradas</response>
    [ProducesResponseType( typeof( ReadOrdemCompraDto[] ), StatusCodes.Status200OK )]
    [PermissionAuthorization( WKComprasPermissions.ORDEM_COMPRA_CONSULTA )]
    [HttpGet]
    public IActionResult ReadOrdensCompra( [FromQuery] OrdemCompraFiltroDto filtroDto ) => Find<OrdemCompraFiltro, OrdemCompraFiltroDto, ReadOrdemCompraDto>( filtroDto );
    #endregion

    #region DELETE
    /// <summary>
    /// Exclui a ordem de compra.
    /// </summary>
    /// <param name="id">Identificador</param>
    /// <response code="204">Ordem de compra excluída.</response>
    [ProducesResponseType( StatusCodes.Status204NoContent )]
    [PermissionAuthorization( WKComprasPermissions.ORDEM_COMPRA_EXCLUSAO )]
    [HttpDelete( "{id}" )]
    public IActionResult DeleteOrdemCompra( string id ) => Delete( id );
    #endregion

    #region UPDATE
    /// <summary>
    /// Cancela a ordem de compra.
    /// </summary>
    /// <param name="id">Identificador</param>
    /// <response code="204">Ordem de compra cancelada.</response>
    [ProducesResponseType( StatusCodes.Status204NoContent )]
    [PermissionAuthorization( WKComprasPermissions.ORDEM_COMPRA_CANCELAR )]
    [HttpPost( "{id}/cancelar" )]
    public IActionResult CancelarOrdemCompra( string id, [FromBody] CreateJustificativaCancelamentoOrdemCompraDto cancelamentoDto )
    {
        // Blank input is rejected first; an id of "  " gives 400 without building a WKDMC.
        if( string.IsNullOrWhiteSpace( id ) )
        {
            return BadRequest();
        }

        WKDMC dmc = new WKDMC( id );
        // Only ids for which WKDMC reports EhValido() reach the mapper and domain.
        if( !dmc.EhValido() )
        {
            return BadRequest();
        }

        // Mapping runs after both id checks, so a bad id never causes the body to be mapped.
        JustificativaCancelamentoOrdemCompra cancelamento = Mapper.Map<JustificativaCancelamentoOrdemCompra>( cancelamentoDto );
        // If OnCancelar throws, the exception leaves the action before NoContent is produced.
        Domain.OnCancelar( ref dmc, cancelamento );

        return NoContent();
    }

    /// <summary>
    /// Desfaz o cancelamento da ordem de compra, e recupera seu estado anterior.
    /// </summary>
    /// <param name="id">Identificador</param>
    /// <response code="204">Cancelamento desfeito.</response>
    [ProducesResponseType( StatusCodes.Status204NoContent )]
    [PermissionAuthorization( WKComprasPermissions.ORDEM_COMPRA_DESCANCELAR )]
    [HttpPost( "{id}/desfazer-cancelamento" )]
    public IActionResult DesfazerCancelamentoOrdemCompra( string id )
    {
        // Same two-step id check as the cancel action, but there is no body to map.
        if( string.IsNullOrWhiteSpace( id ) )
        {
            return BadRequest();
        }

        WKDMC dmc = new WKDMC( id );
        if( !dmc.EhValido() )
        {
            return BadRequest();
        }

        Domain.OnDesfazerCancelamento( ref dmc );

        // 204 follows whenever OnDesfazerCancelamento returns without throwing.
        return NoContent();
    }
    #endregion
}
