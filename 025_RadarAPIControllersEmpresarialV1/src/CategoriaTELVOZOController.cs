using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.CategoriaTELVOZO;
using Radar.API.Model.Empresarial.Dtos.V1.CategoriaTELVOZO;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Authorize demands an authenticated caller, and both actions additionally require
/// CategoriaTELVOZO_Ler.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class CategoriaTELVOZOController :
    WKControllerBase<CategoriaTELVOZOModel, DomainCategoriaTELVOZO>
{
    /// <summary>
    /// DomainType.Categoria_TELVOZO ties the shared base helpers to this domain, so a wrong value
    /// would serve another entity.
    /// </summary>
    public CategoriaTELVOZOController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.CategoriaTELVOZO, domainFactory)
    { }

    /// <summary>
    /// Recuperar informações de uma Categoria TELVOZO
    /// </summary>
    /// <remarks>
    /// Recupera informações de uma Categoria TELVOZO a partir de um Id
    /// </remarks>
    /// <param name="id"></param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.CATEGORIA_TELVOZO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadCategoriaTELVOZODto), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadCategoriaTELVOZO(string id)
    {
        // The id is passed on as a string; parsing and the not-found response belong to the base
        // Read helper.
        return Read<ReadCategoriaTELVOZODto>(id);
    }

    /// <summary>
    /// Recuperar informações de múltiplas Categorias TELVOZO
    /// </summary>
    /// <remarks>
    /// Recupera informações de múltiplas Categorias TELVOZO a partir dos filtros informados
    /// </remarks>
    /// <param name="filtro">Filtro para a busca</param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.CATEGORIA_TELVOZO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadCategoriaTELVOZODto[]), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadCategoriasTELVOZO([FromQuery] CategoriaTELVOZOFiltroDto filtro)
    {
        // Query parameters bind to CategoriaTELVOZOFiltroDto, which Find maps to CategoriaTELVOZOFiltro
        // before running the search.
        return Find<CategoriaTELVOZOFiltro, CategoriaTELVOZOFiltroDto, ReadCategoriaTELVOZODto>(filtro);
    }
}
