using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.CondicaoPagamento;
using Radar.API.Model.Empresarial.Dtos.V1.CondicaoPagamento;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Authorize demands an authenticated caller, and both read actions additionally require
/// CondicaoPagamento_Ler.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class CondicaoPagamentoController :
    WKControllerBase<CondicaoPagamentoModel, DomainCondicaoPagamento>
{
    /// <summary>
    /// DomainType.CondicaoPagamento selects the payment-terms domain for the base helpers and must
    /// agree with the model type parameters.
    /// </summary>
    public CondicaoPagamentoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.CondicaoPagamento, domainFactory)
    { }

    /// <summary>
    /// Recuperar informações de uma Condição de Pagamento
    /// </summary>
    /// <remarks>
    /// Recupera informações de uma Condição de Pagamento a partir de um Id
    /// </remarks>
    /// <param name="id"></param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.CONDICAO_PAGAMENTO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadCondicaoPagamentoDto), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadCondicaoPagamento(string id)
    {
        // The string id is handed to the base Read helper, which owns parsing and the not-found
        // behaviour.
        return Read<ReadCondicaoPagamentoDto>(id);
    }

    /// <summary>
    /// Recuperar informações de múltiplas Condições de Pagamento
    /// </summary>
    /// <remarks>
    /// Recupera informações de múltiplas Condições de Pagamento a partir dos filtros informados
    /// </remarks>
    /// <param name="filtroDto"></param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.CONDICAO_PAGAMENTO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadCondicaoPagamentoDto[]), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadCondicoesPagamento([FromQuery] CondicaoPagamentoFiltroDto filtroDto)
    {
        // Query values bind to CondicaoPagamentoFiltroDto, which Find maps to
        // CondicaoPagamentoFiltro and answers with an array.
        return Find<CondicaoPagamentoFiltro, CondicaoPagamentoFiltroDto, ReadCondicaoPagamentoDto>(filtroDto);
    }
}
