/*
 * Exposes Escala records read-only: a GET by id and a GET list filtered by query-string values.
 * Both actions pass straight through to the inherited Read and Find helpers, and both check the
 * same consultation permission.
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
using Radar.API.Model.Producao.Dados.Escala;
using Read = Radar.API.Model.Producao.Dtos.V1.Escala;
using Radar.API.Model.Core.Permissions;
namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class EscalaController : WKControllerBase<EscalaModel, DomainEscala>
    {
        public EscalaController(IMapper mapper,
                                        IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Producao.DomainType.Escala, domainFactory)
        {
        }
        [PermissionAuthorization(WKProducaoPermissions.ESCALA_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(Read.ReadEscalaDto), StatusCodes.Status200OK)]
        public IActionResult ReadEscala(string id)
        {
            return Read<Read.ReadEscalaDto>(id);
        }
        [PermissionAuthorization(WKProducaoPermissions.ESCALA_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(Read.ReadEscalaDto[]), StatusCodes.Status200OK)]
        public IActionResult ReadEscalas([FromQuery] Read.EscalaFiltroDto filtro)
        {
            // Read here aliases a namespace, so Read.EscalaFiltroDto is the query DTO type and not
            // a call to the Read helper used above.
            return Find<EscalaFiltro, Read.EscalaFiltroDto, Read.ReadEscalaDto>(filtro);
        }
    }
}
