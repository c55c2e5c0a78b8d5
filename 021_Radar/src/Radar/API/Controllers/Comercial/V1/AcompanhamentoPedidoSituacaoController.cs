/*
 * Provides read-only endpoints for order-tracking status records, a single lookup by id and a
 * filtered listing, both delegated to the inherited Read and Find of WKControllerBase. Callers
 * must be authenticated through the class-level Authorize attribute and hold the status
 * consultation permission named on each action.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Comercial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Comercial;
using Radar.API.Model.Comercial.Dados.AcompanhamentoPedidoSituacao;
using Radar.API.Model.Comercial.Dtos.V1.AcompanhamentoPedidoSituacao;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Comercial.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class AcompanhamentoPedidoSituacaoController : WKControllerBase<AcompanhamentoPedidoSituacaoModel, DomainAcompanhamentoPedidoSituacao>
    {
        /// <summary>
        /// Passes the injected mapper and domain factory to the base along with the DomainType
        /// entry for status tracking.
        /// </summary>
        public AcompanhamentoPedidoSituacaoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(mapper, Model.Comercial.DomainType.AcompanhamentoPedidoSituacao, domainFactory) { }

        [PermissionAuthorization(WKComercialPermissions.ACOMPANHAMENTO_PEDIDO_SITUACAO_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadAcompanhamentoPedidoSituacaoDto), StatusCodes.Status200OK)]
        public IActionResult ReadAcompanhamentoPedidoSituacao(string id)
        {
            return Read<ReadAcompanhamentoPedidoSituacaoDto>(id);
        }

        [PermissionAuthorization(WKComercialPermissions.ACOMPANHAMENTO_PEDIDO_SITUACAO_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadAcompanhamentoPedidoSituacaoDto[]), StatusCodes.Status200OK)]
        public IActionResult ReadAcompanhamentoPedidoSituacoes([FromQuery] AcompanhamentoPedidoSituacaoFiltroDto filtro)
        {
            // The ProducesResponseType array only documents the success shape; Find receives the
            // domain filter, query DTO and read DTO types.
            return Find<AcompanhamentoPedidoSituacaoFiltro, AcompanhamentoPedidoSituacaoFiltroDto, ReadAcompanhamentoPedidoSituacaoDto>(filtro);
        }
    }
}
