/*
 * Handles orders over HTTP: batch creation, pre-calculation, lookup by id, filtered search,
 * cancellation and tracking updates. Creation, lookup and search go through the inherited
 * WKControllerBase helpers; pre-calculation, cancellation and tracking map DTOs themselves and
 * call DomainPedido methods directly through the inherited Domain and Mapper members. Every action
 * needs an authenticated caller plus the permission named on it.
 */
using Asp.Versioning;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Radar.API.Connection;
using Radar.API.Connection.Comercial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Comercial;
using Radar.API.Model.Comercial.Dados.Pedido;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Update;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Comercial.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class PedidoController : WKControllerBase<PedidoModel, DomainPedido>
    {
        public PedidoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(mapper, Model.Comercial.DomainType.Pedido, domainFactory) { }

        [PermissionAuthorization(WKComercialPermissions.PEDIDO_INCLUSAO)]
        [HttpPost]
        [ProducesResponseType(typeof(ReadDtoBase[]), StatusCodes.Status201Created)]
        public IActionResult CreatePedido([FromBody] CreatePedidoDto[] vecDataDto)
        {
            return Create(vecDataDto);
        }

        /// <summary>
        /// Pre-calculation uses the consultation permission, not the inclusion one used by
        /// CreatePedido.
        /// </summary>
        [PermissionAuthorization(WKComercialPermissions.PEDIDO_CONSULTA)]
        [HttpPost("precalculo")]
        [ProducesResponseType(typeof(ReadPedidoPreCalculoDto[]), StatusCodes.Status200OK)]
        public IActionResult PreCalculoPedido([FromBody] CreatePedidoPreCalculoDto[] vecDataDto)
        {
            // A missing or empty body is rejected with 400 before any mapping or domain call.
            if (vecDataDto == null || vecDataDto.Length == 0)
                return BadRequest();

            // The array has the base type WKBaseParaDados and is passed as is to OnPreCalculo;
            // each slot holds a PedidoModel mapped from the DTO at the same index.
            var modelArray = new WKBaseParaDados[vecDataDto.Length];

            for (int i = 0; i < vecDataDto.Length; i++)
            {
                modelArray[i] = Mapper.Map<PedidoModel>(vecDataDto[i]);
            }

            var returnModelArray = Domain.OnPreCalculo(modelArray);

            // The output is sized from the domain's returned array, not the input, so for 3
            // submitted orders the response has as many items as OnPreCalculo returns.
            var pedidoPreCalculoReadDto = new ReadPedidoPreCalculoDto[returnModelArray.Length];

            for (int i = 0; i < returnModelArray.Length; i++)
            {
                pedidoPreCalculoReadDto[i] = Mapper.Map<ReadPedidoPreCalculoDto>(returnModelArray[i]);
            }

            return Ok(pedidoPreCalculoReadDto);
        }

        [PermissionAuthorization(WKComercialPermissions.PEDIDO_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadPedidoDto), StatusCodes.Status200OK)]
        public IActionResult ReadPedido(string id)
        {
            return Read<ReadPedidoDto>(id);
        }

        [PermissionAuthorization(WKComercialPermissions.PEDIDO_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadPedidoDto[]), StatusCodes.Status200OK)]
        public IActionResult ReadPedidos([FromQuery] PedidoFiltroDto filtroDto)
        {
            return Find<PedidoFiltro, PedidoFiltroDto, ReadPedidoDto>(filtroDto);
        }

        [PermissionAuthorization(WKComercialPermissions.PEDIDO_CANCELAMENTO)]
        [HttpPost("{id}/cancelar")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public IActionResult CancelarPedido(string id, [FromBody] CreatePedidoCancelamentoDto cancelarPedido)
        {
            var wkdmc = new WKDMC(id);
            // An id that WKDMC rejects yields 400 before the body is mapped or the domain is
            // touched.
            if (!wkdmc.EhValido())
                return BadRequest();

            var model = Mapper.Map<PedidoCancelamento>(cancelarPedido);

            // wkdmc is passed by ref so OnCancelar may reassign it; the controller does not read
            // it afterwards and then answers 204 with no body.
            Domain.OnCancelar(ref wkdmc, model);

            return NoContent();
        }

        [PermissionAuthorization(WKComercialPermissions.PEDIDO_ACOMPANHAMENTO_ALTERACAO)]
        [HttpPatch("{id}/acompanhamento")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public IActionResult UpdateAcompanhamentoPedido(string id, [FromBody] UpdateAcompanhamentoPedidoDto dataDto)
        {
            var model = Mapper.Map<AcompanhamentoPedidoModel>(dataDto);

            // The route id goes straight into a new WKDMC alongside the mapped tracking model, and
            // the reply is 204 with no body.
            Domain.UpdateAcompanhamentoPedido(new WKDMC(id), model);

            return NoContent();
        }
    }
}
