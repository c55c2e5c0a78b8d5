/*
 * Exposes version 1 HTTP endpoints for MovimentoEstoqueModel records: four POST routes, each
 * taking a JSON array of one kind of create DTO, plus lookup by id and filtered search. Every
 * action is a single delegation to the inherited Create, Read or Find of WKControllerBase. The
 * separate POST routes let each kind bind its own DTO type and be gated by its own inclusion
 * permission, while sharing one base pipeline.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Estoque;
using Radar.API.Model.Estoque.Dados.MovimentoEstoque;
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create;
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Read;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Estoque.V1.MovimentoEstoque
{
    /// <summary>
    /// Authorize applies to every action, so each permission attribute below only adds to the
    /// requirement for an authenticated caller.
    /// </summary>
    [Authorize]
    [ApiVersion("1")]
    public class MovimentoEstoqueController : WKControllerBase<MovimentoEstoqueModel, Connection.Estoque.DomainMovimentoEstoque>
    {
        /// <summary>
        /// The constructor only forwards its arguments together with DomainType.MovimentoEstoque;
        /// no per-controller state exists.
        /// </summary>
        public MovimentoEstoqueController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
            : 
            base(mapper, Model.Estoque.DomainType.MovimentoEstoque, domainFactory)
        {
        }

        /// <summary>
        /// All four create routes declare a 201 response of ReadDtoBase[] rather than a
        /// movement-specific read DTO.
        /// </summary>
        [PermissionAuthorization(WKEstoquePermissions.MOVIMENTO_ESTOQUE_TRANSFERENCIA_LOCAIS_INCLUSAO)]
        [HttpPost("transferencia-locais")]
        [ProducesResponseType(typeof(ReadDtoBase[]), 201)]
        public IActionResult CreateMovimentoEstoqueTransferenciaLocais([FromBody] CreateMovimentoEstoqueTransferenciaLocaisDto[] vecDataDto)
        {
            // The array goes to the inherited Create as is, so its element type is the only thing
            // distinguishing this route from the other three.
            return Create(vecDataDto);
        }

        [PermissionAuthorization(WKEstoquePermissions.MOVIMENTO_ESTOQUE_SAIDA_INCLUSAO)]
        [HttpPost("saida")]
        [ProducesResponseType(typeof(ReadDtoBase[]), 201)]
        public IActionResult CreateMovimentoEstoqueSaida([FromBody] CreateMovimentoEstoqueSaidaDto[] vecDataDto)
        {
            // Same delegation as the other POST actions; only the bound DTO type, the route and
            // the permission differ.
            return Create(vecDataDto);
        }

        [PermissionAuthorization(WKEstoquePermissions.MOVIMENTO_ESTOQUE_ENTRADA_INCLUSAO)]
        [HttpPost("entrada")]
        [ProducesResponseType(typeof(ReadDtoBase[]), 201)]
        public IActionResult CreateMovimentoEstoqueEntrada([FromBody] CreateMovimentoEstoqueEntradaDto[] vecDataDto)
        {
            // The request body is bound as an array, so several entries can be sent in one
            // request.
            return Create(vecDataDto);
        }

        /// <summary>
        /// This route's permission is the automatic inventory adjustment inclusion permission,
        /// separate from those of the other three kinds.
        /// </summary>
        [PermissionAuthorization(WKEstoquePermissions.MOVIMENTO_ESTOQUE_AJUSTE_AUTOMATICO_INVENTARIO_INCLUSAO)]
        [HttpPost("ajuste-inventario")]
        [ProducesResponseType(typeof(ReadDtoBase[]), 201)]
        public IActionResult CreateMovimentoEstoqueAjusteAutomaticoInventario([FromBody] CreateMovimentoEstoqueAjusteAutomaticoInventarioDto[] vecDataDto)
        {
            return Create(vecDataDto);
        }

        [PermissionAuthorization(WKEstoquePermissions.MOVIMENTO_ESTOQUE_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadMovimentoEstoqueDto), 200)]
        public IActionResult ReadMovimentoEstoque(string id)
        {
            // The id stays a string route segment and is passed unchanged to the inherited Read.
            return Read<ReadMovimentoEstoqueDto>(id);
        }

        [PermissionAuthorization(WKEstoquePermissions.MOVIMENTO_ESTOQUE_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadMovimentoEstoqueDto[]), 200)]
        public IActionResult ReadMovimentosEstoque([FromQuery] MovimentoEstoqueFiltroDto filtroDto)
        {
            // The type arguments are, in order: the domain filter, the query-string DTO and the
            // returned DTO.
            return Find<MovimentoEstoqueFiltro, MovimentoEstoqueFiltroDto, ReadMovimentoEstoqueDto>(filtroDto);
        }
    }
}
