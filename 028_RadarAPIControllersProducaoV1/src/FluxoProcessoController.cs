/*
 * Provides read-only endpoints for FluxoProcesso records, fetching one by id or listing those
 * matching query-string filters. Both actions delegate to the generic Read and Find helpers of
 * WKControllerBase under one consultation permission, and the Read alias supplies the DTO types.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Producao;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Producao;
using Radar.API.Model.Producao.Dados.FluxoProcesso;
using Read = Radar.API.Model.Producao.Dtos.V1.FluxoProcesso;
using Radar.API.Model.Core.Permissions;
namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class FluxoProcessoController : WKControllerBase<FluxoProcessoModel, DomainFluxoProcesso>
    {
        public FluxoProcessoController(IMapper mapper,
                                        IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Producao.DomainType.FluxoProcesso, domainFactory)
        {
        }
        [PermissionAuthorization(WKProducaoPermissions.FLUXO_PROCESSO_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(Read.ReadFluxoProcessoDto), StatusCodes.Status200OK)]
        public IActionResult ReadFluxoProcesso(string id)
        {
            // The route id arrives as a string and is handed to Read as is; any lookup failure is
            // handled by the base helper, not here.
            return Read<Read.ReadFluxoProcessoDto>(id);
        }
        [PermissionAuthorization(WKProducaoPermissions.FLUXO_PROCESSO_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(Read.ReadFluxoProcessoDto[]), StatusCodes.Status200OK)]
        public IActionResult ReadFluxosProcesso([FromQuery] Read.FluxoProcessoFiltroDto filtro)
        {
            return Find<FluxoProcessoFiltro, Read.FluxoProcessoFiltroDto, Read.ReadFluxoProcessoDto>(filtro);
        }
    }
}
