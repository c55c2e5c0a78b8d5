/*
 * Serves read-only endpoints for order-tracking process records, passing each request to the
 * inherited Read and Find of WKControllerBase, which is built over the process model and domain.
 * Authorize on the class demands an authenticated user, and both actions also require the process
 * consultation permission.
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
using Radar.API.Model.Comercial.Dados.AcompanhamentoPedidoProcesso;
using Radar.API.Model.Comercial.Dtos.V1.AcompanhamentoPedidoProcesso.Read;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Comercial.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class AcompanhamentoPedidoProcessoController : WKControllerBase<AcompanhamentoPedidoProcessoModel, DomainAcompanhamentoPedidoProcesso>
    {
        /// <summary>
        /// The base receives the injected mapper and domain factory plus the DomainType value for
        /// process tracking.
        /// </summary>
        public AcompanhamentoPedidoProcessoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(mapper, Model.Comercial.DomainType.AcompanhamentoPedidoProcesso, domainFactory) { }

        [PermissionAuthorization(WKComercialPermissions.ACOMPANHAMENTO_PEDIDO_PROCESSO_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadAcompanhamentoPedidoProcessoDto), StatusCodes.Status200OK)]
        public IActionResult ReadAcompanhamentoPedidoProcesso(string id)
        {
            // The route id is passed on as a string, and Read is given the read DTO as the output
            // type.
            return Read<ReadAcompanhamentoPedidoProcessoDto>(id);
        }

        [PermissionAuthorization(WKComercialPermissions.ACOMPANHAMENTO_PEDIDO_PROCESSO_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadAcompanhamentoPedidoProcessoDto[]), StatusCodes.Status200OK)]
        public IActionResult ReadAcompanhamentoPedidoProcessos([FromQuery] AcompanhamentoPedidoProcessoFiltroDto filtro)
        {
            // Filter fields come from the query string; the three type arguments are the domain
            // filter, the incoming DTO and the read DTO.
            return Find<AcompanhamentoPedidoProcessoFiltro, AcompanhamentoPedidoProcessoFiltroDto, ReadAcompanhamentoPedidoProcessoDto>(filtro);
        }
    }
}
