using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Comprador;
using Radar.API.Model.Empresarial.Dtos.V1.Comprador;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Authorize demands an authenticated caller, and both read actions additionally require
/// Comprador_Ler.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class CompradorController :
    WKControllerBase<CompradorModel, DomainComprador>
{
    /// <summary>
    /// DomainType.Comprador ties the inherited helpers to the buyer domain, so it has to match the
    /// model type parameters.
    /// </summary>
    public CompradorController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.Comprador, domainFactory)
    { }

    /// <summary>
    /// Recuperar informações de um Comprador
    /// </summary>
    /// <remarks>
    /// Recupera informações de um Comprador a partir de um Id
    /// </remarks>
    /// <param name="id"></param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.COMPRADOR_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadCompradorDto), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadComprador(string id)
    {
        // The id is kept as a string; the base Read helper handles lookup and the not-found
        // response.
        return Read<ReadCompradorDto>(id);
    }

    /// <summary>
    /// Recuperar informações de múltiplos Compradores
    /// </summary>
    /// <remarks>
    /// Recupera informações de múltiplos Compradores a partir dos filtros informados
    /// </remarks>
    /// <param name="filtro"></param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.COMPRADOR_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadCompradorDto[]), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadCompradores([FromQuery] CompradorFiltroDto filtro)
    {
        // The query-string filter maps from CompradorFiltroDto to CompradorFiltro inside Find,
        // which returns an array of matches.
        return Find<CompradorFiltro, CompradorFiltroDto, ReadCompradorDto>(filtro);
    }
}
