/*
 * Serves version 1 lookups of Horario records, either a single record by identifier or a list
 * matched by query-string filters. The constructor hands the injected mapper and domain factory to
 * WKControllerBase together with DomainType.Horario. Both actions forward to that base's generic
 * Read and Find, so neither keeps any state of its own.
 */
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Asp.Versioning;
using Radar.API.Connection.Producao;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Producao;
using Radar.API.Model.Producao.Dados.Horario;
using Radar.API.Model.Producao.Dtos.V1.Horario;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class HorarioController : WKControllerBase<HorarioModel, DomainHorario>
    {
        public HorarioController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) :
            base(mapper, Model.Producao.DomainType.Horario, domainFactory)
        {
        }


        [PermissionAuthorization(WKProducaoPermissions.HORARIO_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadHorarioDto), 200)]
        public IActionResult ReadHorario(string id)
            => Read<ReadHorarioDto>(id);



        /// <summary>
        /// The query string is bound into HorarioFiltroDto before Find runs.
        /// </summary>
        [PermissionAuthorization(WKProducaoPermissions.HORARIO_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadHorarioDto[]), 200)]
        public IActionResult ReadHorarios([FromQuery] HorarioFiltroDto filtroDto)
        => Find<HorarioFiltro, HorarioFiltroDto, ReadHorarioDto>(filtroDto);
    }
}
