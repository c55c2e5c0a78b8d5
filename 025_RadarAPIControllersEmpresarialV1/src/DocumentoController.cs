using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Documento;
using Radar.API.Model.Empresarial.Dtos.V1.Documento;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Authorize demands an authenticated caller, and both read actions additionally require
/// Documento_Ler.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class DocumentoController :
    WKControllerBase<DocumentoModel, DomainDocumento>
{
    /// <summary>
    /// DomainType.Documento binds the inherited helpers to the document domain.
    /// </summary>
    public DocumentoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.Documento, domainFactory)
    { }

    /// <summary>
    /// Recuperar informações de um Documento
    /// </summary>
    /// <remarks>
    /// Recupera informações de um Documento a partir de um Id
    /// </remarks>
    /// <param name="id"></param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.DOCUMENTO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadDocumentoDto), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadDocumento(string id)
    {
        // The id is forwarded as a string; the base Read helper resolves it.
        return Read<ReadDocumentoDto>(id);
    }

    /// <summary>
    /// Recuperar informações de múltiplos Documentos
    /// </summary>
    /// <remarks>
    /// Recupera informações de múltiplos Documentos a partir dos filtros informados
    /// </remarks>
    /// <param name="filtroDto"></param>
    /// <returns></returns>
    [PermissionAuthorization(WKEmpresarialPermissions.DOCUMENTO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadDocumentoDto[]), (int)System.Net.HttpStatusCode.OK)]
    public IActionResult ReadDocumentos([FromQuery] DocumentoFiltroDto filtroDto)
    {
        // The query-string filter maps to DocumentoFiltro inside Find, and the matching documents
        // come back as an array.
        return Find<DocumentoFiltro, DocumentoFiltroDto, ReadDocumentoDto>(filtroDto);
    }
}
