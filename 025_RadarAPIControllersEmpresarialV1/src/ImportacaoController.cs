/*
 * Accepts an uploaded import file as multipart form data and copies it into a byte array. It can
 * screen the bytes with an IFileAmsiScanner and hands a mapped ImportacaoModel to the domain's
 * ImportaArquivo. The controller also serves version 1 lookups of imports. The by-id action checks
 * that the id is numeric and then goes through the same Find helper as the filtered search.
 */
using System;
using System.IO;
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial.Dados.Importacao;
using Radar.API.Model.Empresarial.Dtos.V1.Importacao;
using Radar.API.Core.Helpers;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// Importacao
/// </summary>
[Authorize]
[ApiVersion("1")]
public class ImportacaoController
  : WKControllerBase<ImportacaoModel, Connection.Empresarial.DomainImportacao>
{
  /// <summary>
  /// Injected scanner used only by the upload action; its check runs only when IsAvailable reports
  /// true.
  /// </summary>
  private readonly IFileAmsiScanner _fileScanner;

  public ImportacaoController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory, IFileAmsiScanner fileScanner)
     : base(mapper, Model.Empresarial.DomainType.Importacao, domainFactory) 
    => _fileScanner = fileScanner;

  /// <summary>
  /// Importacao
  /// </summary>
  [RequestSizeLimit(30_000_000)]
  [PermissionAuthorization(WKEmpresarialPermissions.IMPORTACAO_INCLUSAO)]
  [HttpPost]
  [Consumes("multipart/form-data")]
  [ProducesResponseType(typeof(ReadImportacaoDto), 201)]
  public IActionResult Importacao([FromForm] CreateImportacaoDto dadosArquivoDto)
  {

    // A missing or zero-length file ends the request with 400 before any copying or mapping takes
    // place.
    if (dadosArquivoDto.File == null || dadosArquivoDto.File.Length == 0)
    {
      return BadRequest("A requisição para o WebService veio sem o arquivo anexado!");
    }

    //Converter para byte[]
    var createImportacaoDto = new CreateImportacaoCompletoDto();
    // The whole upload is buffered in memory to become ArquivoImportacao; the 30,000,000-byte
    // request limit on the action bounds how large this buffer can get.
    using (var memoryStream = new MemoryStream())
    {
      dadosArquivoDto.File.CopyTo(memoryStream);

      createImportacaoDto.TipoImportacao = dadosArquivoDto.TipoImportacao;
      createImportacaoDto.LeiauteImportacao = dadosArquivoDto.LeiauteImportacao;
      createImportacaoDto.ArquivoImportacao = memoryStream.ToArray();

      createImportacaoDto.NomeArquivo = dadosArquivoDto.File.FileName;
      // The stored name is the Guid in N format (32 lowercase hex digits) plus the original
      // extension lowercased, so "Notas.TXT" becomes something like 3f2a…e9.txt. A name with no
      // extension yields only the hex digits.
      createImportacaoDto.NomeArquivoGuid = $"{Guid.NewGuid():N}{Path.GetExtension(dadosArquivoDto.File.FileName).ToLower()}";

      // When IsAvailable returns false the scan is skipped and the file continues. A positive
      // result returns 400, and leaving through the using block still disposes the stream.
      if (_fileScanner.IsAvailable() && _fileScanner.IsMalicious(createImportacaoDto.ArquivoImportacao, createImportacaoDto.NomeArquivo))
      {
        return BadRequest("Arquivo contém conteúdo malicioso.");
      }

    }      
    // The remaining flags are copied straight from the form DTO; the stream is no longer needed
    // from here on.
    createImportacaoDto.TELVOZO = dadosArquivoDto.TELVOZO;
    createImportacaoDto.ProdutoServico = dadosArquivoDto.ProdutoServico;
    createImportacaoDto.Financeiro = dadosArquivoDto.Financeiro;
    createImportacaoDto.Estoque = dadosArquivoDto.Estoque;
    createImportacaoDto.ComprasRE = dadosArquivoDto.ComprasRE;
    createImportacaoDto.Gerenciador = dadosArquivoDto.Gerenciador;

    ImportacaoModel importacaoBuscada = Mapper.Map<ImportacaoModel>(createImportacaoDto);

    // ImportaArquivo receives the mapped model, and that same instance is then mapped to
    // ReadDtoBase, so whatever the domain sets on it is what the 201 response carries.
    Domain.ImportaArquivo(importacaoBuscada);

    ReadDtoBase result = Mapper.Map<ReadDtoBase>(importacaoBuscada);

    return StatusCode(StatusCodes.Status201Created, result);
  }

  /// <summary>
  /// Busca Importacao por Id
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.IMPORTACAO_CONSULTA)]
  [HttpGet("{id}")]
  [ProducesResponseType(typeof(ReadImportacaoDto), 200)]
  public IActionResult ReadImportacao(string id)
  {
    // The id must be non-blank and parse as an unsigned 64-bit integer: "42" passes, while "abc"
    // or "12.5" returns 400 with no body.
    if (string.IsNullOrWhiteSpace(id) || !ulong.TryParse(id, out _))
    {
      return BadRequest();
    }

    // Instead of the Read helper used by the other controllers' id lookups, this builds a filter
    // with IdImportacao set and answers through Find.
    var filtroDto = new ImportacaoFiltroDto
    {
      IdImportacao = id
    };

    return Find<ImportacaoFiltro, ImportacaoFiltroDto, ReadImportacaoDto>(filtroDto);

  }

  /// <summary>
  /// Busca Importacoes
  /// </summary>
  [PermissionAuthorization(WKEmpresarialPermissions.IMPORTACAO_CONSULTA)]
  [HttpGet]
  [ProducesResponseType(typeof(ReadImportacaoDto[]), 200)]
  public IActionResult ReadImportacoes([FromQuery] ImportacaoFiltroDto filtroDto)
  {

    return Find<ImportacaoFiltro, ImportacaoFiltroDto, ReadImportacaoDto>(filtroDto);
    
  }
}
