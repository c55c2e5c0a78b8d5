/*
 * Handles version 1 queries for NecessidadeProducao records. At construction, WKControllerBase
 * receives the injected mapper, the domain factory and DomainType.NecessidadeProducao, and its
 * generic Read and Find use that setup when the two GET actions below delegate to them. Nothing is
 * computed in this class itself. Access rests on the class-wide authentication requirement plus
 * the per-action permission attribute.
 */
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Asp.Versioning;
using Radar.API.Connection.Producao;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Producao;
using Radar.API.Model.Producao.Dados.NecessidadeProducao;
using Radar.API.Model.Producao.Dtos.V1.NecessidadeProducao;
using Radar.API.Model.Producao.Dtos.V1.OrdemProducao;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class NecessidadeProducaoController : WKControllerBase<NecessidadeProducaoModel, DomainNecessidadeProducao>
    {
        public NecessidadeProducaoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : 
            base(mapper, Model.Producao.DomainType.NecessidadeProducao, domainFactory)
        {
        }

        [PermissionAuthorization(WKProducaoPermissions.NECESSIDADE_PRODUCAO_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadNecessidadeProducaoDto), 200)]
        public IActionResult ReadNecessidadeProducao(string id)
        => Read<ReadNecessidadeProducaoDto>(id);

        /// <summary>
        /// The 200 response is documented as an array of ReadNecessidadeProducaoDto, unlike the
        /// single object documented for the id route.
        /// </summary>
        [PermissionAuthorization(WKProducaoPermissions.NECESSIDADE_PRODUCAO_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadNecessidadeProducaoDto[]), 200)]
        public IActionResult ReadNecessidadeProducaos([FromQuery] NecessidadeProducaoFiltroDto filtroDto)
        => Find<NecessidadeProducaoFiltro, 
                NecessidadeProducaoFiltroDto, 
                ReadNecessidadeProducaoDto>(filtroDto);
    }
}
