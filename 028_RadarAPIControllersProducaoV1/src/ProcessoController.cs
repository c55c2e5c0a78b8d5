/*
 * Serves version 1 lookups of Processo records through two GET actions protected by
 * PROCESSO_CONSULTA. The constructor binds WKControllerBase to DomainType.Processo with the
 * injected mapper and domain factory. Each action forwards its single argument to the base's
 * generic Read or Find, so the behaviour of both lives in that base.
 */
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Asp.Versioning;
using Radar.API.Connection.Producao;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Producao;
using Radar.API.Model.Producao.Dados.Processo;
using Radar.API.Model.Producao.Dtos.V1.Processo;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class ProcessoController : WKControllerBase<ProcessoModel, DomainProcesso>
    {
        public ProcessoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) :
            base(mapper, Model.Producao.DomainType.Processo, domainFactory)
        {
        }

        [PermissionAuthorization(WKProducaoPermissions.PROCESSO_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadProcessoDto), 200)]
        public IActionResult ReadProcesso(string id)
            => Read<ReadProcessoDto>(id);

        /// <summary>
        /// The query string fills ProcessoFiltroDto before Find is called.
        /// </summary>
        [PermissionAuthorization(WKProducaoPermissions.PROCESSO_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadProcessoDto[]), 200)]
        public IActionResult ReadProcessos([FromQuery] ProcessoFiltroDto filtroDto)
        => Find<ProcessoFiltro, ProcessoFiltroDto, ReadProcessoDto>(filtroDto);
    }
}
