using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.TabelaPrecoVendaServico;
using Radar.API.Model.Empresarial.Dtos.V1.TabelaPrecoVendaServico;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Both actions check MenuProgramaId.TabelaPrecoVendaServico. [Authorize] on the class only
/// requires authentication.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class TabelaPrecoVendaServicoController : WKControllerBase<TabelaPrecoVendaServicoModel,DomainTabelaPrecoVendaServico>
{
    /// <summary>
    /// DomainType.TabelaPrecoVendaServico chooses the domain, and must stay consistent with the
    /// DomainTabelaPrecoVendaServico generic argument.
    /// </summary>
    public TabelaPrecoVendaServicoController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.TabelaPrecoVendaServico, domainFactory)
    {
    }

    /// <summary>
    /// Retorna uma Tabela de Preço de Venda do Serviço
    /// </summary>
    /// <param name="id">Código da Tabela de Preço de Venda do Serviço</param>
    /// <returns>Uma Tabela de Preço de Venda do Serviço</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.TABELA_PRECO_VENDA_SERVICO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadTabelaPrecoVendaServicoDto), StatusCodes.Status200OK)]
    public IActionResult ReadTabelaPrecoVendaServico(string id)
    {
        // The route id is forwarded unparsed, and the base Read decides what an unknown id
        // returns.
        return Read<ReadTabelaPrecoVendaServicoDto>(id);
    }

    /// <summary>
    /// Retorna Tabelas de Preço de Venda do Serviço
    /// </summary>
    /// <param name="filtroDto">Parâmetros para filtro de Tabela de Preço de Venda do Serviço</param>
    /// <returns>Tabelas de Preço de Venda do Serviço</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.TABELA_PRECO_VENDA_SERVICO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadTabelaPrecoVendaServicoDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadTabelaPrecoVendaServicos([FromQuery] TabelaPrecoVendaServicoFiltroDto filtroDto)
    {
        // The query-string filter is mapped to TabelaPrecoVendaServicoFiltro before searching.
        // Both filter types must be kept aligned.
        return Find<TabelaPrecoVendaServicoFiltro, TabelaPrecoVendaServicoFiltroDto, ReadTabelaPrecoVendaServicoDto>(filtroDto);
    }
}
