/*
 * Exposes read-only HTTP access to order-tracking flow records: a lookup by id and a filtered
 * search, both handed to the inherited Read and Find helpers of WKControllerBase. The class-level
 * Authorize attribute requires an authenticated caller, and each action adds a
 * PermissionAuthorization check for the flow consultation permission.
 */
using System.Net.Mime;
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Comercial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Comercial;
using Radar.API.Model.Comercial.Dados.AcompanhamentoPedidoFluxo;
using Radar.API.Model.Comercial.Dtos.V1.AcompanhamentoPedidoFluxo.Read;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Comercial.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class AcompanhamentoPedidoFluxoController : WKControllerBase<AcompanhamentoPedidoFluxoModel, DomainAcompanhamentoPedidoFluxo>
    {
        /// <summary>
        /// Dependencies arrive by injection and go to the base together with the DomainType entry
        /// for flow tracking.
        /// </summary>
        public AcompanhamentoPedidoFluxoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(mapper, Model.Comercial.DomainType.AcompanhamentoPedidoFluxo, domainFactory) { }

        [PermissionAuthorization(WKComercialPermissions.ACOMPANHAMENTO_PEDIDO_FLUXO_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadAcompanhamentoPedidoFluxoDto), StatusCodes.Status200OK)]
        public IActionResult ReadAcompanhamentoPedidoFluxo(string id)
        {
            return Read<ReadAcompanhamentoPedidoFluxoDto>(id);
        }

        [PermissionAuthorization(WKComercialPermissions.ACOMPANHAMENTO_PEDIDO_FLUXO_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadAcompanhamentoPedidoFluxoDto[]), StatusCodes.Status200OK)]
        public IActionResult ReadAcompanhamentoPedidoFluxos([FromQuery] AcompanhamentoPedidoFluxoFiltroDto filtro)
        {
            // Query-string values bind into the filter DTO; Find gets the domain filter type, that
            // DTO type and the read DTO type to return.
            return Find<AcompanhamentoPedidoFluxoFiltro, AcompanhamentoPedidoFluxoFiltroDto, ReadAcompanhamentoPedidoFluxoDto>(filtro);
        }
    }
}
