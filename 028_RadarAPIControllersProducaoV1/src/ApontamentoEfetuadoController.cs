/*
 * Serves read-only queries over ApontamentoEfetuado records: one GET fetches a single record by id
 * and another lists records matching query-string filters. Both actions delegate to the generic
 * Read and Find helpers of WKControllerBase, which pick the DTO types through their type
 * arguments. Both actions need the same consultation permission on top of authentication.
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
using Radar.API.Model.Producao.Dados.ApontamentoEfetuado;
using Radar.API.Model.Producao.Dtos.V1.ApontamentoEfetuado;
using Radar.API.Model.Core.Permissions;
namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class ApontamentoEfetuadoController : WKControllerBase<ApontamentoEfetuadoModel, DomainApontamentoEfetuado>
    {
        public ApontamentoEfetuadoController(IMapper mapper,
                                        IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Producao.DomainType.ApontamentoEfetuado, domainFactory)
        {
        }
        [PermissionAuthorization(WKProducaoPermissions.APONTAMENTO_EFETUADO_CONSULTA)]
        [HttpGet("produto/{id}")]
        [ProducesResponseType(typeof(ReadApontamentoEfetuadoDto), StatusCodes.Status200OK)]
        public IActionResult ReadApontamentoEfetuado(string id)
        {
            // The id route segment is passed on unchanged as a string; no parsing or validation
            // happens here.
            return Read<ReadApontamentoEfetuadoDto>(id);
        }
        [PermissionAuthorization(WKProducaoPermissions.APONTAMENTO_EFETUADO_CONSULTA)]
        [HttpGet("produto")]
        [ProducesResponseType(typeof(ReadApontamentoEfetuadoDto[]), StatusCodes.Status200OK)]
        public IActionResult ReadApontamentosEfetuados([FromQuery] ApontamentoEfetuadoFiltroDto filtro)
        {
            // The type arguments name, in order, the filter model, the query DTO bound from the
            // URL and the DTO returned for each match.
            return Find<ApontamentoEfetuadoFiltro, ApontamentoEfetuadoFiltroDto, ReadApontamentoEfetuadoDto>(filtro);
        }
    }
}
