/*
 * Exposes GrupoHorario records read-only: one GET returns a single record by id and another
 * returns those matching query-string filters. Both forward to the inherited Read and Find helpers
 * and share one consultation permission on top of authentication.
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
using Radar.API.Model.Producao.Dados.GrupoHorario;
using Read = Radar.API.Model.Producao.Dtos.V1.GrupoHorario;
using Radar.API.Model.Core.Permissions;
namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class GrupoHorarioController : WKControllerBase<GrupoHorarioModel, DomainGrupoHorario>
    {
        public GrupoHorarioController(IMapper mapper,
                                        IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Producao.DomainType.GrupoHorario, domainFactory)
        {
        }
        [PermissionAuthorization(WKProducaoPermissions.GRUPO_HORARIO_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(Read.ReadGrupoHorarioDto), StatusCodes.Status200OK)]
        public IActionResult ReadGrupoHorario(string id)
        {
            return Read<Read.ReadGrupoHorarioDto>(id);
        }
        [PermissionAuthorization(WKProducaoPermissions.GRUPO_HORARIO_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(Read.ReadGrupoHorarioDto[]), StatusCodes.Status200OK)]
        public IActionResult ReadGruposHorario([FromQuery] Read.GrupoHorarioFiltroDto filtroDto)
        {
            // The query DTO, bound from the query string via FromQuery, is passed to Find along
            // with the GrupoHorarioFiltro model type that the base helper works with.
            return Find<GrupoHorarioFiltro, Read.GrupoHorarioFiltroDto, Read.ReadGrupoHorarioDto>(filtroDto);
        }
    }
}
