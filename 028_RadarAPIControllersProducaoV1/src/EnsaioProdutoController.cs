/*
 * Offers read-only access to EnsaioProduto records through a GET by id and a filtered GET list.
 * Both actions delegate to the generic Read and Find helpers of WKControllerBase, with the Read
 * alias selecting DTO types from the EnsaioProduto read namespace. Both require the same
 * consultation permission on top of authentication, and no write endpoints are declared.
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
using Radar.API.Model.Producao.Dados.EnsaioProduto;
using Read = Radar.API.Model.Producao.Dtos.V1.EnsaioProduto.Read;
using Radar.API.Model.Core.Permissions;
namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class EnsaioProdutoController : WKControllerBase<EnsaioProdutoModel, DomainEnsaioProduto>
    {
        /// <summary>
        /// DomainType.EnsaioProduto, given to the base constructor, binds this controller to that
        /// domain; the other arguments come from dependency injection.
        /// </summary>
        public EnsaioProdutoController(IMapper mapper,
                                                IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Producao.DomainType.EnsaioProduto, domainFactory)
        {
        }
        [PermissionAuthorization(WKProducaoPermissions.ENSAIO_PRODUTO_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(Read.ReadEnsaioProdutoDto), StatusCodes.Status200OK)]
        public IActionResult ReadEnsaioProduto(string id)
        {
            return Read<Read.ReadEnsaioProdutoDto>(id);
        }
        [PermissionAuthorization(WKProducaoPermissions.ENSAIO_PRODUTO_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(Read.ReadEnsaioProdutoDto[]), StatusCodes.Status200OK)]
        public IActionResult ReadEnsaioProduto([FromQuery] Read.EnsaioProdutoFiltroDto filtro)
        {
            return Find<EnsaioProdutoFiltro, Read.EnsaioProdutoFiltroDto, Read.ReadEnsaioProdutoDto>(filtro);
        }
    }
}
