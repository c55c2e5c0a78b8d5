/*
 * Provides read-only access to GrupoMotivoPerdaDefeito records, one by id or many matching
 * query-string filters. Both actions forward to the generic Read and Find helpers of
 * WKControllerBase, with the Read alias naming the DTO types, and no write endpoints are declared.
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
using Radar.API.Model.Producao.Dados.GrupoMotivoPerdaDefeito;
using Read = Radar.API.Model.Producao.Dtos.V1.GrupoMotivoPerdaDefeito;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class GrupoMotivoPerdaDefeitoController : WKControllerBase<GrupoMotivoPerdaDefeitoModel, DomainGrupoMotivoPerdaDefeito>
    {
        /// <summary>
        /// DomainType.GrupoMotivoPerdaDefeito, passed to the base constructor with the injected
        /// mapper and factory, selects the domain this controller works against.
        /// </summary>
        public GrupoMotivoPerdaDefeitoController(IMapper mapper,
                                          IDomainFactory<WKBaseParaDados> domainFactory)
                      : base(mapper, Model.Producao.DomainType.GrupoMotivoPerdaDefeito, domainFactory)
        {
        }
        /// <summary>
        /// Both actions check the loss/defect reason group read permission.
        /// </summary>
        [PermissionAuthorization(WKProducaoPermissions.GRUPO_MOTIVO_PERDA_DEFEITO_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(Read.ReadGrupoMotivoPerdaDefeitoDto), StatusCodes.Status200OK)]
        public IActionResult ReadGrupoMotivoPerdaDefeito(string id)
        {
            return Read<Read.ReadGrupoMotivoPerdaDefeitoDto>(id);
        }
        [PermissionAuthorization(WKProducaoPermissions.GRUPO_MOTIVO_PERDA_DEFEITO_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(Read.ReadGrupoMotivoPerdaDefeitoDto[]), StatusCodes.Status200OK)]
        public IActionResult ReadInformacoesSuplementars([FromQuery] Read.GrupoMotivoPerdaDefeitoFiltroDto filtro)
        {
            // This is the filtered list action for GrupoMotivoPerdaDefeito records; clients reach
            // it through the GET route without an id, so its method name is never part of the URL.
            return Find<GrupoMotivoPerdaDefeitoFiltro, Read.GrupoMotivoPerdaDefeitoFiltroDto, Read.ReadGrupoMotivoPerdaDefeitoDto>(filtro);
        }
    }
}
