/*
 * Exposes version 1 read-only HTTP endpoints for LocalArmazenagemModel records: fetching one by id
 * and searching with query-string filters. Both actions only attach routing, response-type and
 * permission metadata, then hand off to the inherited Read and Find helpers of WKControllerBase.
 * The base receives the mapper, the DomainType.LocalArmazenagem selector and the domain factory
 * through the constructor.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Estoque;
using Radar.API.Model.Estoque.Dados.LocalArmazenagem;
using Radar.API.Model.Estoque.Dtos.V1.LocalArmazenagem;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Estoque.V1.LocalArmazenagem
{
    /// <summary>
    /// Authorize requires an authenticated caller for every action here. Each action also carries
    /// its own PermissionAuthorization attribute naming the consultation permission.
    /// </summary>
    [Authorize]
    [ApiVersion("1")]
    public class LocalArmazenagemController : WKControllerBase<LocalArmazenagemModel, Connection.Estoque.DomainLocalArmazenagem>
    {
        /// <summary>
        /// The controller keeps no fields; DomainType.LocalArmazenagem is the only setting it adds
        /// to what the base receives.
        /// </summary>
        public LocalArmazenagemController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
            : 
            base(mapper, Model.Estoque.DomainType.LocalArmazenagem, domainFactory)
        {
        }

        [PermissionAuthorization(WKEstoquePermissions.LOCAL_ARMAZENAGEM_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadLocalArmazenagemDto), 200)]
        public IActionResult ReadLocalArmazenagem(string id)
        {
            // The route segment reaches the inherited Read as a raw string, with
            // ReadLocalArmazenagemDto as the response shape.
            return Read<ReadLocalArmazenagemDto>(id);
        }

        [PermissionAuthorization(WKEstoquePermissions.LOCAL_ARMAZENAGEM_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadLocalArmazenagemDto[]), 200)]
        public IActionResult ReadLocaisDeArmazenagem([FromQuery] LocalArmazenagemFiltroDto filtroDto)
        {
            // The type arguments are, in order: the domain filter, the DTO bound from the query
            // string, and the DTO returned.
            return Find<LocalArmazenagemFiltro, LocalArmazenagemFiltroDto, ReadLocalArmazenagemDto>(filtroDto);
        }
    }
}
