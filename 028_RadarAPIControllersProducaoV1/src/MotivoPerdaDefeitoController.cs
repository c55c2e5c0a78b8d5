/*
 * Provides version 1 read access to MotivoPerdaDefeito records through a WKControllerBase
 * configured with DomainType.MotivoPerdaDefeito. The two actions share one C# method name as
 * overloads, and routing still tells them apart: one takes an id path segment, and the other binds
 * a filter DTO from the query string at the bare route. Each forwards to the base's generic Read
 * or Find.
 */
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Asp.Versioning;
using Radar.API.Connection.Producao;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Producao;
using Radar.API.Model.Producao.Dados.MotivoPerdaDefeito;
using Radar.API.Model.Producao.Dtos.V1.MotivoPerdaDefeito;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class MotivoPerdaDefeitoController :
        WKControllerBase<MotivoPerdaDefeitoModel, DomainMotivoPerdaDefeito>
    {
        public MotivoPerdaDefeitoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) :
            base(mapper, Model.Producao.DomainType.MotivoPerdaDefeito, domainFactory)
        {
        }

        [PermissionAuthorization(WKProducaoPermissions.MOTIVO_PERDA_DEFEITO_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadMotivoPerdaDefeitoDto), 200)]
        public IActionResult ReadMotivoPerdaDefeito(string id)
        => Read<ReadMotivoPerdaDefeitoDto>(id);

        /// <summary>
        /// This overload requires the same MOTIVO_PERDA_DEFEITO_CONSULTA permission as the id
        /// lookup.
        /// </summary>
        [PermissionAuthorization(WKProducaoPermissions.MOTIVO_PERDA_DEFEITO_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadMotivoPerdaDefeitoDto[]), 200)]
        public IActionResult ReadMotivoPerdaDefeito([FromQuery] MotivoPerdaDefeitoFiltroDto filtro)
        => Find<MotivoPerdaDefeitoFiltro, MotivoPerdaDefeitoFiltroDto, ReadMotivoPerdaDefeitoDto>(filtro);
    }
}
