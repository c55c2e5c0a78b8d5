/*
 * Exposes version 1 read-only HTTP endpoints for GrupoProjeto records: one fetch by identifier and
 * one filtered search. Each action is a one-line delegation to the generic Read and Find of
 * WKControllerBase, which the constructor sets up with the mapper, the GrupoProjeto domain type
 * and the domain factory.
 */
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Asp.Versioning;
using Radar.API.Connection.Producao;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Producao;
using Radar.API.Model.Producao.Dados.GrupoProjeto;
using Radar.API.Model.Producao.Dtos.V1.GrupoProjeto;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Producao.V1
{
    /// <summary>
    /// The authenticated-user requirement and the version 1 mapping both apply to every action
    /// declared in this class.
    /// </summary>
    [Authorize]
    [ApiVersion("1")]
    public class GrupoProjetoController : WKControllerBase<GrupoProjetoModel,DomainGrupoProjeto>
    {
        public GrupoProjetoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : 
            base(mapper, Model.Producao.DomainType.GrupoProjeto, domainFactory)
        {
        }

        [PermissionAuthorization(WKProducaoPermissions.GRUPO_PROJETO_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadGrupoProjetoDto), 200)]
        public IActionResult ReadGrupoProjeto(string id)
        => Read<ReadGrupoProjetoDto>(id);

        [PermissionAuthorization(WKProducaoPermissions.GRUPO_PROJETO_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadGrupoProjetoDto[]), 200)]
        public IActionResult ReadGruposProjeto([FromQuery] GrupoProjetoFiltroDto filtroDto)
        => Find<GrupoProjetoFiltro, GrupoProjetoFiltroDto, ReadGrupoProjetoDto>(filtroDto);
    }


}
