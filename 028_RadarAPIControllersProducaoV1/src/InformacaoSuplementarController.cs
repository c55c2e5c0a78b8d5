/*
 * Publishes two version 1 GET endpoints for InformacaoSuplementar data, both gated by the same
 * permission. WKControllerBase is built with DomainType.InformacaoSuplementar plus the injected
 * mapper and domain factory. The actions pass their input straight into its generic Read, for one
 * record, and Find, for a filtered list.
 */
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Asp.Versioning;
using Radar.API.Connection.Producao;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Producao;
using Radar.API.Model.Producao.Dados.InformacaoSuplementar;
using Radar.API.Model.Producao.Dtos.V1.InformacaoSuplementar;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class InformacaoSuplementarController : 
        WKControllerBase<InformacaoSuplementarModel,DomainInformacaoSuplementar>
    {
        public InformacaoSuplementarController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : 
            base(mapper, Model.Producao.DomainType.InformacaoSuplementar, domainFactory)
        {
        }

        [PermissionAuthorization(WKProducaoPermissions.INFORMACAO_SUPLEMENTAR_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadInformacaoSuplementarDto), 200)]
        public IActionResult ReadInformacaoSuplementar(string id)
        => Read<ReadInformacaoSuplementarDto>(id); 

        /// <summary>
        /// Find receives three type arguments in order: the filter type, the DTO bound from the
        /// query string, and the DTO each result is returned as.
        /// </summary>
        [PermissionAuthorization(WKProducaoPermissions.INFORMACAO_SUPLEMENTAR_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadInformacaoSuplementarDto[]), 200)]
        public IActionResult ReadInformacoesSuplementars([FromQuery] InformacaoSuplementarFiltroDto filtro)
        => Find<InformacaoSuplementarFiltro, InformacaoSuplementarFiltroDto, ReadInformacaoSuplementarDto>(filtro);
    }
}
