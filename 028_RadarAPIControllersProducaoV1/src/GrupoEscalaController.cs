/*
 * Serves GrupoEscala records read-only through a GET by id and a filtered GET list. Each action
 * only forwards its input to the inherited Read or Find helper, with type arguments choosing the
 * filter model and DTOs, and both check the same consultation permission.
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
using Radar.API.Model.Producao.Dados.GrupoEscala;
using Read = Radar.API.Model.Producao.Dtos.V1.GrupoEscala;
using Radar.API.Model.Core.Permissions;
namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class GrupoEscalaController : WKControllerBase<GrupoEscalaModel, DomainGrupoEscala>
    {
        public GrupoEscalaController(IMapper mapper,
                                IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Producao.DomainType.GrupoEscala, domainFactory)
        {
        }
        [PermissionAuthorization(WKProducaoPermissions.GRUPO_ESCALA_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(Read.ReadGrupoEscalaDto), StatusCodes.Status200OK)]
        public IActionResult ReadGrupoEscala(string id)
        {
            return Read<Read.ReadGrupoEscalaDto>(id);
        }
        [PermissionAuthorization(WKProducaoPermissions.GRUPO_ESCALA_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(Read.ReadGrupoEscalaDto[]), StatusCodes.Status200OK)]
        public IActionResult ReadGruposEscala([FromQuery] Read.GrupoEscalaFiltroDto filtro)
        {
            // Find takes the filter model first, then the query DTO bound from the URL, then the
            // DTO type returned for each match.
            return Find<GrupoEscalaFiltro, Read.GrupoEscalaFiltroDto, Read.ReadGrupoEscalaDto>(filtro);
        }
    }
}
