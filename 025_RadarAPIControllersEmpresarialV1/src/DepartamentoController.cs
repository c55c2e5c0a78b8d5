using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Departamento;
using Radar.API.Model.Empresarial.Dtos.V1.Departamento;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Authorize demands an authenticated caller, and both read actions additionally require
/// Departamento_Ler.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class DepartamentoController :
    WKControllerBase<DepartamentoModel, DomainDepartamento>
{
    /// <summary>
    /// DomainType.Departamento selects the department domain for the base helpers and must match
    /// the model type parameters.
    /// </summary>
    public DepartamentoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.Departamento, domainFactory)
    { }

    /// <summary>
    /// Recuperar informações de um Departamento
    /// </summary>
    /// <remarks>
    /// Recupera informações de um Departamento a partir de um Id
    /// </remarks>
    /// <param name="id"></param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.DEPARTAMENTO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadDepartamentoDto), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadDepartamento(string id)
    {
        // The string id is passed to the base Read helper, which handles lookup and the not-found
        // response.
        return Read<ReadDepartamentoDto>(id);
    }

    /// <summary>
    /// Recuperar informações de múltiplos Departamentos
    /// </summary>
    /// <remarks>
    /// Recupera informações de múltiplos Departamentos a partir dos filtros informados
    /// </remarks>
    /// <param name="filtroDto"></param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.DEPARTAMENTO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadDepartamentoDto[]), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadDepartamentos([FromQuery] DepartamentoFiltroDto filtroDto)
    {
        // Query parameters bind to DepartamentoFiltroDto, which Find maps to DepartamentoFiltro
        // before searching.
        return Find<DepartamentoFiltro, DepartamentoFiltroDto, ReadDepartamentoDto>(filtroDto);
    }
}
