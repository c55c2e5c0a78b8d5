/*
 * Exposes version 1 read-only access to TipoOrdemProducao records, gated per action by
 * TIPO_ORDEM_PRODUCAO_CONSULTA on top of the class-wide authentication requirement. Construction
 * hands the mapper, the domain factory and DomainType.TipoOrdemProducao to WKControllerBase. Its
 * generic Read and Find do the work for the id lookup and the filtered listing.
 */
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Asp.Versioning;
using Radar.API.Connection.Producao;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Producao;
using Radar.API.Model.Producao.Dados.TipoOrdemProducao;
using Radar.API.Model.Producao.Dtos.V1.TipoOrdemProducao;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class TipoOrdemProducaoController : 
        WKControllerBase<TipoOrdemProducaoModel,DomainTipoOrdemProducao>
    {
        public TipoOrdemProducaoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) :
            base(mapper, Model.Producao.DomainType.TipoOrdemProducao, domainFactory)
        {
        }

        /// <summary>
        /// The id route segment is passed to Read as a string, with no parsing or checking done
        /// here.
        /// </summary>
        [PermissionAuthorization(WKProducaoPermissions.TIPO_ORDEM_PRODUCAO_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadTipoOrdemProducaoDto), 200)]
        public IActionResult ReadTipoOrdemProducao(string id)
        => Read<ReadTipoOrdemProducaoDto>(id);

        [PermissionAuthorization(WKProducaoPermissions.TIPO_ORDEM_PRODUCAO_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadTipoOrdemProducaoDto[]), 200)]
        public IActionResult ReadTiposOrdemProducao([FromQuery] TipoOrdemProducaoFiltroDto filtro)
        => Find<TipoOrdemProducaoFiltro, TipoOrdemProducaoFiltroDto, ReadTipoOrdemProducaoDto>(filtro);
    }


}
