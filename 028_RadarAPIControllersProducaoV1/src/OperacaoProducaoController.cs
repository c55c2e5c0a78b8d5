/*
 * Offers version 1 GET endpoints over OperacaoProducao data: one returns a single record by its
 * string identifier, and the other returns a filtered list. The class only wires attributes and
 * types. Its constructor passes the mapper, the domain factory and DomainType.OperacaoProducao to
 * WKControllerBase, and both actions forward to that base's generic Read and Find.
 */
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Asp.Versioning;
using Radar.API.Connection.Producao;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Producao;
using Radar.API.Model.Producao.Dados.OperacaoProducao;
using Radar.API.Model.Producao.Dtos.V1.OperacaoProducao;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class OperacaoProducaoController :
        WKControllerBase<OperacaoProducaoModel,DomainOperacaoProducao>
    {

        public OperacaoProducaoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : 
            base(mapper, Model.Producao.DomainType.OperacaoProducao, domainFactory)
        {
        }

        [PermissionAuthorization(WKProducaoPermissions.OPERACAO_PRODUCAO_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadOperacaoProducaoDto), 200)]
        public IActionResult ReadOperacaoProducao(string id)
            => Read<ReadOperacaoProducaoDto>(id);

        /// <summary>
        /// Find is given three types: the filter, the DTO bound from the query string, and the DTO
        /// each result is returned as.
        /// </summary>
        [PermissionAuthorization(WKProducaoPermissions.OPERACAO_PRODUCAO_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadOperacaoProducaoDto[]), 200)]
        public IActionResult ReadOperacoesProducao([FromQuery] OperacaoProducaoFiltroDto filtro)
            => Find<OperacaoProducaoFiltro, OperacaoProducaoFiltroDto, ReadOperacaoProducaoDto>(filtro);
    }
}
