/*
 * Creates and reads DesenvolvimentoProduto records. The POST action takes an array of create DTOs
 * from the body and hands it to the base Create helper, while the two GET actions fetch one record
 * by id or list records matching query-string filters through the base Read and Find helpers. The
 * Read alias points at the namespace holding the read and filter DTOs, keeping them apart from the
 * create DTO namespace that is imported directly. Creating and consulting check separate
 * permissions.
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
using Radar.API.Model.Producao.Dados.DesenvolvimentoProduto;
using Radar.API.Model.Producao.Dtos.V1.DesenvolvimentoProduto.Create;
using Read = Radar.API.Model.Producao.Dtos.V1.DesenvolvimentoProduto.Read;
using Radar.API.Model.Core.Permissions;
namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class DesenvolvimentoProdutoController : WKControllerBase<DesenvolvimentoProdutoModel, DomainDesenvolvimentoProduto>
    {
        public DesenvolvimentoProdutoController(IMapper mapper,
                                                IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Producao.DomainType.DesenvolvimentoProduto, domainFactory)
        {
        }
        [PermissionAuthorization(WKProducaoPermissions.DESENVOLVIMENTO_PRODUTO_INCLUSAO)]
        [HttpPost]
        [ProducesResponseType(typeof(DesenvolvimentoProdutoModel[]), StatusCodes.Status201Created)]
        public IActionResult CreateDesenvolvimentoProduto([FromBody] CreateDesenvolvimentoProdutoDto[] dto)
        {
            return Create<CreateDesenvolvimentoProdutoDto>(dto);
        }
        [PermissionAuthorization(WKProducaoPermissions.DESENVOLVIMENTO_PRODUTO_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(Read.ReadDesenvolvimentoProdutoDto), StatusCodes.Status200OK)]
        public IActionResult ReadDesenvolvimentoProduto(string id)
        {
            return Read<Read.ReadDesenvolvimentoProdutoDto>(id);
        }
        [PermissionAuthorization(WKProducaoPermissions.DESENVOLVIMENTO_PRODUTO_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(Read.ReadDesenvolvimentoProdutoDto[]), StatusCodes.Status200OK)]
        public IActionResult ReadDesenvolvimentoProduto([FromQuery] Read.DesenvolvimentoProdutoFiltroDto filtro)
        {
            // Reached when no id segment is present; the filter DTO built from the query string
            // goes to Find together with the DesenvolvimentoProdutoFiltro model type.
            return Find<DesenvolvimentoProdutoFiltro, Read.DesenvolvimentoProdutoFiltroDto, Read.ReadDesenvolvimentoProdutoDto>(filtro);
        }
    }
}
