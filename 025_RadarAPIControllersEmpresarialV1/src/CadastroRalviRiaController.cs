using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.CadastroRalviRia;
using Radar.API.Model.Empresarial.Dtos.V1.CadastroRalviRia;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Authorize demands an authenticated caller, and each action also requires its own
/// Cadastro_Informacoes_Plus permission.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class CadastroRalviRiaController :
    WKControllerBase<CadastroRalviRiaModel, DomainCadastroRalviRia>
{
    /// <summary>
    /// The base class is bound to Model.Empresarial.DomainType.CadastroRalviRia, so the shared Read and Find
    /// helpers work on this domain.
    /// </summary>
    public CadastroRalviRiaController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.CadastroRalviRia, domainFactory)
    { }

    /// <summary>
    /// Recuperar informações de um Cadastro Informações Plus
    /// </summary>
    /// <remarks>
    /// Recupera informações de um Cadastro Informações Plus a partir de um Id
    /// </remarks>
    /// <param name="id"></param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.CADASTRO_RALVIRIA_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadCadastroRalviRiaDto), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadCadastroRalviRia(string id)
    {
        // The id stays a string here; the base Read helper decides how it is resolved and what a
        // missing id returns.
        return Read<ReadCadastroRalviRiaDto>(id);
    }

    /// <summary>
    /// Recuperar informações de múltiplos Cadastros de Informações Plus
    /// </summary>
    /// <remarks>
    /// Recupera informações de múltiplos Cadastros de Informações Plus a partir dos filtros informados
    /// </remarks>
    /// <param name="filtro">Filtro para a busca</param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.CADASTRO_RALVIRIA_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadCadastroRalviRiaDto[]), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadCadastrosRalviRia([FromQuery] CadastroRalviRiaFiltroDto filtro)
    {
        // Query-string values bind to the filter DTO, which Find maps to CadastroRalviRiaFiltro
        // before searching.
        return Find<CadastroRalviRiaFiltro, CadastroRalviRiaFiltroDto, ReadCadastroRalviRiaDto>(filtro);
    }
}
