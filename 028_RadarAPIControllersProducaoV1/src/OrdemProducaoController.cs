/*
 * Exposes version 1 endpoints for OrdemProducao under the produto route segment: a bulk create, a
 * read by identifier and a filtered search. The create action is guarded by
 * ORDEM_PRODUCAO_INCLUSAO, while the two reads require ORDEM_PRODUCAO_CONSULTA. All three actions
 * delegate to generic members of WKControllerBase, which was set up with DomainType.OrdemProducao,
 * the mapper and the domain factory.
 */
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Asp.Versioning;
using Radar.API.Connection.Producao;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Producao;
using Radar.API.Model.Producao.Dados.OrdemProducao;
using Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Create;
using Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Read;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class OrdemProducaoController :
        WKControllerBase<OrdemProducaoModel, DomainOrdemProducao>
    {
        public OrdemProducaoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) :
            base(mapper, Model.Producao.DomainType.OrdemProducao, domainFactory)
        {
        }

        /// <summary>
        /// The JSON body is an array, so one request can carry several orders. The 201 response is
        /// documented as ReadDtoBase[] rather than the full read DTO.
        /// </summary>
        [PermissionAuthorization(WKProducaoPermissions.ORDEM_PRODUCAO_INCLUSAO)]
        [HttpPost("produto")]
        [ProducesResponseType(typeof(ReadDtoBase[]), 201)]
        public IActionResult CreateOrdemProducao([FromBody] CreateOrdemProducaoDto[] vecDataDto)
            => Create(vecDataDto);

        [PermissionAuthorization(WKProducaoPermissions.ORDEM_PRODUCAO_CONSULTA)]
        [HttpGet("produto/{id}")]
        [ProducesResponseType(typeof(ReadOrdemProducaoDto), 200)]
        public IActionResult ReadOrdemProducao(string id)
            => Read<ReadOrdemProducaoDto>(id);

        [PermissionAuthorization(WKProducaoPermissions.ORDEM_PRODUCAO_CONSULTA)]
        [HttpGet("produto")]
        [ProducesResponseType(typeof(ReadOrdemProducaoDto[]), 200)]
        public IActionResult ReadOrdensProducao([FromQuery] OrdemProducaoFiltroDto filtro)
        => Find<OrdemProducaoFiltro, OrdemProducaoFiltroDto, ReadOrdemProducaoDto>(filtro);
    }
}
