/*
 * Provides version 1 read endpoints for ProjetoProducao records: one lookup by identifier and one
 * filtered search. WKControllerBase is constructed with DomainType.Projeto, not a ProjetoProducao
 * member, together with the mapper and the domain factory. Both actions delegate to its generic
 * Read and Find.
 */
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Asp.Versioning;
using Radar.API.Connection.Producao;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Producao;
using Radar.API.Model.Producao.Dados.ProjetoProducao;
using Radar.API.Model.Producao.Dtos.V1.ProjetoProducao;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class ProjetoProducaoController : WKControllerBase<ProjetoProducaoModel, DomainProjetoProducao>
    {
        public ProjetoProducaoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) :
            base(mapper, Model.Producao.DomainType.Projeto, domainFactory)
        {
        }

        [PermissionAuthorization(WKProducaoPermissions.PROJETO_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadProjetoProducaoDto), 200)]
        public IActionResult ReadProjeto(string id)
            => Read<ReadProjetoProducaoDto>(id);


        /// <summary>
        /// The query string is bound into ProjetoProducaoFiltroDto, which Find receives alongside
        /// ProjetoProducaoFiltro and the output DTO type.
        /// </summary>
        [PermissionAuthorization(WKProducaoPermissions.PROJETO_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadProjetoProducaoDto[]), 200)]
        public IActionResult ReadProjetos([FromQuery] ProjetoProducaoFiltroDto filtroDto)
        => Find<ProjetoProducaoFiltro, ProjetoProducaoFiltroDto, ReadProjetoProducaoDto>(filtroDto);
    }

}
