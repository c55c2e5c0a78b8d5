/*
 * Exposes create, read by id, filtered read and partial update endpoints for Mensagem records
 * under API version 1. Each action has its own permission: MENSAGEM_INCLUSAO for create,
 * MENSAGEM_CONSULTA for both reads and MENSAGEM_ALTERACAO for update. Each action forwards its
 * input unchanged to the inherited Create, Read, Find or Update helper, typed with MensagemModel
 * and DomainMensagem, so any work beyond the permission check happens in those helpers.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Mensagem;
using Radar.API.Model.Empresarial.Dtos.V1.Mensagem;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

[Authorize]
[ApiVersion("1")]
public class MensagemController : WKControllerBase<MensagemModel, DomainMensagem>
{
    /// <summary>
    /// Passes the injected mapper and domain factory, plus DomainType.Mensagem, straight to the
    /// base constructor.
    /// </summary>
    public MensagemController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.Mensagem, domainFactory)
    {
    }

    /// <summary>
    /// Criação de mensagem
    /// </summary>
    /// <returns>ReadDtoBase</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.MENSAGEM_INCLUSAO)]
    [HttpPost]
    [ProducesResponseType(typeof(ReadDtoBase[]), 201)]
    public IActionResult CreateMensagem([FromBody] CreateMensagemDto[] vecDataDto)
    {
        // Takes an array of CreateMensagemDto from the body, so one request can carry several
        // messages. The declared 201 response is an array of ReadDtoBase, not ReadMensagemDto.
        return Create(vecDataDto);
    }

    /// <summary>
    /// Leitura de mensagem
    /// </summary>
    /// <returns>ReadMensagemDto</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.MENSAGEM_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadMensagemDto), 200)]
    public IActionResult ReadMensagem(string id)
    {
        return Read<ReadMensagemDto>(id);
    }

    /// <summary>
    /// Leitura de mensagens
    /// </summary>
    /// <returns>ReadMensagemDto</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.MENSAGEM_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadMensagemDto[]), 200)]
    public IActionResult ReadMensagens([FromQuery] MensagemFiltroDto filtro)
    {
        return Find<MensagemFiltro, MensagemFiltroDto, ReadMensagemDto>(filtro);
    }

    /// <summary>
    /// Atualização de mensagem
    /// </summary>
    /// <returns>204</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.MENSAGEM_ALTERACAO)]
    [HttpPatch("{id}")]
    [ProducesResponseType(204)]
    public IActionResult UpdateMensagem(string id, [FromBody] UpdateMensagemDto dataDto)
    {
        // Bound as HTTP PATCH, with the id taken from the route and an UpdateMensagemDto taken
        // from the body. The declared success is 204 with no content.
        return Update(id, dataDto);
    }
}
