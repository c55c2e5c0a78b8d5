using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Contato;
using Radar.API.Model.Empresarial.Dtos.V1.Contato;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Authorize demands an authenticated caller, and both read actions additionally require
/// Contato_Ler.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class ContatoController :
    WKControllerBase<ContatoModel, DomainContato>
{
    /// <summary>
    /// DomainType.Contato binds the inherited helpers to the contact domain.
    /// </summary>
    public ContatoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.Contato, domainFactory)
    { }

    /// <summary>
    /// Recuperar informações de um Contato
    /// </summary>
    /// <remarks>
    /// Recupera informações de um Contato a partir de um Id
    /// </remarks>
    /// <param name="id"></param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.CONTATO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadContatoDto), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadContato(string id)
    {
        // The id goes through as a string; resolution is done by the base Read helper.
        return Read<ReadContatoDto>(id);
    }

    /// <summary>
    /// Recuperar informações de múltiplos Contatos
    /// </summary>
    /// <remarks>
    /// Recupera informações de múltiplos Contatos a partir dos filtros informados
    /// </remarks>
    /// <param name="filtroDto"></param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.CONTATO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadContatoDto[]), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadContatos([FromQuery] ContatoFiltroDto filtroDto)
    {
        // The query-string filter maps to ContatoFiltro inside Find, which returns the matching
        // contacts as an array.
        return Find<ContatoFiltro, ContatoFiltroDto, ReadContatoDto>(filtroDto);
    }
}
