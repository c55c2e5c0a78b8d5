using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.TipoCobranca;
using Radar.API.Model.Empresarial.Dtos.V1.TipoCobranca;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Creation needs TipoCobrancaInclusao, while reads need TipoCobranca. Holding the read permission
/// does not allow creating billing types.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class TipoCobrancaController : WKControllerBase<TipoCobrancaModel, DomainTipoCobranca>
{
    /// <summary>
    /// DomainType.TipoCobranca must match the DomainTipoCobranca type argument. Create, read and
    /// find all use the domain it selects.
    /// </summary>
    public TipoCobrancaController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.TipoCobranca, domainFactory)
    {
    }

    /// <summary>
    /// Cria novos tipos de Cobrança
    /// </summary>
    /// <param name="vecTipoCobrancaDto">Array de modelos de Tipo de Cobrança para criação</param>
    /// <returns>Resposta com Chave de identificação</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.TIPO_COBRANCA_INCLUSAO)]
    [HttpPost]
    [ProducesResponseType(typeof(Model.Core.Dto.ReadDtoBase[]), StatusCodes.Status201Created)]
    public IActionResult CreateTipoCobranca([FromBody] CreateTipoCobrancaDto[] vecTipoCobrancaDto)
    {
        // The body is an array, so several billing types can be created per request. The 201
        // response declares an array of ReadDtoBase keys, and the empty-array case is handled by
        // the base Create.
        return Create<CreateTipoCobrancaDto>(vecTipoCobrancaDto);
    }

    /// <summary>
    /// Retorna um Tipo de Cobrança
    /// </summary>
    /// <param name="id">Código do Tipo de Cobrança</param>
    /// <returns>Um Tipo de Cobrança</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.TIPO_COBRANCA_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadTipoCobrancaDto), StatusCodes.Status200OK)]
    public IActionResult ReadTipoCobranca(string id)
    {
        // The route id goes as text to the base Read, which handles lookup and missing records.
        return Read<ReadTipoCobrancaDto>(id);
    }

    /// <summary>
    /// Retorna Tipos de Cobrança
    /// </summary>
    /// <param name="filtroDto">Parâmetros para filtro de Tipos de Cobrança</param>
    /// <returns>Tipo de Cobrança</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.TIPO_COBRANCA_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadTipoCobrancaDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadTiposCobranca([FromQuery] TipoCobrancaFiltroDto filtroDto)
    {
        // TipoCobrancaFiltroDto is bound from the query and mapped to TipoCobrancaFiltro. Fields
        // missing from either type are dropped.
        return Find<TipoCobrancaFiltro, TipoCobrancaFiltroDto, ReadTipoCobrancaDto>(filtroDto);
    }
}
