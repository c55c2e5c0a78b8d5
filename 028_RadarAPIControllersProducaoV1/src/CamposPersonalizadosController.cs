/*
 * Gives read access to CadastroCamposPersonalizados records under the desenvolvimento-produto
 * route, either by id or through query-string filters. Each action first sets a read-operation
 * flag on the inherited Domain object and then delegates to the base Read or Find helper, so the
 * flag is in place when the lookup runs. Both actions share one route prefix and one consultation
 * permission.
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
using Radar.API.Model.Producao.Dados.CamposPersonalizados;
using Radar.API.Model.Producao.Dtos.V1.CamposPersonalizados;
using Radar.API.Model.Core.Permissions;
namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class CamposPersonalizadosController : WKControllerBase<CadastroCamposPersonalizadosModel, DomainCadastroCamposPersonalizados>
    {
        public CamposPersonalizadosController(IMapper mapper,
                                        IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Producao.DomainType.CamposPersonalizados, domainFactory)
        {
        }
        [PermissionAuthorization(WKProducaoPermissions.CAMPOS_PERSONALIZADOS_DESENV_PRODUTO_CONSULTA)]
        [HttpGet("desenvolvimento-produto/registro/{id}")]
        [ProducesResponseType(typeof(ReadCadastroCamposPersonalizadosDto), StatusCodes.Status200OK)]
        public IActionResult ReadDesenvolvimentoProdutoRegistro(string id)
        {
            // Both actions pass the same flag value; keep them in step if it changes, or the
            // single-record and filtered reads on this route would run under different flags.
            Domain.SetFlagOperacaoLeitura(7u);
            return Read<ReadCadastroCamposPersonalizadosDto>(id);
        }
        /// <summary>
        /// This overload is chosen by route: requests without the trailing {id} segment land here
        /// and bind their filters from the query string.
        /// </summary>
        [PermissionAuthorization(WKProducaoPermissions.CAMPOS_PERSONALIZADOS_DESENV_PRODUTO_CONSULTA)]
        [HttpGet("desenvolvimento-produto/registro")]
        [ProducesResponseType(typeof(ReadCadastroCamposPersonalizadosDto[]), StatusCodes.Status200OK)]
        public IActionResult ReadDesenvolvimentoProdutoRegistro([FromQuery] CadastroCamposPersonalizadosFiltroDto filtro)
        {
            Domain.SetFlagOperacaoLeitura(7u);
            return Find<CadastroCamposPersonalizadosFiltro, CadastroCamposPersonalizadosFiltroDto, ReadCadastroCamposPersonalizadosDto>(filtro);
        }
    }
}
