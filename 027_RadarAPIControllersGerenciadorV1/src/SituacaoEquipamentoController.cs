/*
 * Serves the SituacaoEquipamento domain over HTTP with a batch create from a JSON array in the
 * body, a read by id and a filtered search. Every action delegates to WKControllerBase, which the
 * constructor sets up with the mapper, DomainType.SituacaoEquipamento and the domain factory.
 * [Authorize] on the class requires an authenticated caller, and each action adds its own
 * permission check: inclusion for creation and consultation for both reads.
 */
using System;
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Gerenciador;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Gerenciador;
using Radar.API.Model.Gerenciador.Dados.SituacaoEquipamento;
using Radar.API.Model.Gerenciador.Dtos.V1.SituacaoEquipamento;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Gerenciador.V1;

[ApiVersion("1")]
[Authorize]
public class SituacaoEquipamentoController :
    WKControllerBase<SituacaoEquipamentoModel, DomainSituacaoEquipamento> {

    public SituacaoEquipamentoController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
        : base(mapper, Model.Gerenciador.DomainType.SituacaoEquipamento, domainFactory) {
    }

    [HttpPost]
    [PermissionAuthorization(WKGerenciadorPermissions.SITUACAO_EQUIPAMENTO_INCLUSAO)]
    [ProducesResponseType(typeof(ReadDtoBase[]), 201)]
    public IActionResult CreateSituacaoEquipamentos([FromBody] CreateSituacaoEquipamentoDto[] vecDataDto) {
        return Create(vecDataDto);
    }

    [HttpGet("{id}")]
    [PermissionAuthorization(WKGerenciadorPermissions.SITUACAO_EQUIPAMENTO_CONSULTA)]
    [ProducesResponseType(typeof(ReadSituacaoEquipamentoDto), 200)]
    public IActionResult ReadSituacaoEquipamento(String id) {
        return Read<ReadSituacaoEquipamentoDto>(id);
    }

    [HttpGet]
    [PermissionAuthorization(WKGerenciadorPermissions.SITUACAO_EQUIPAMENTO_CONSULTA)]
    [ProducesResponseType(typeof(ReadSituacaoEquipamentoDto[]), 200)]
    public IActionResult ReadSituacaoEquipamentos([FromQuery] SituacaoEquipamentoFiltroDto filtroDto) {
        return Find<SituacaoEquipamentoFiltro, SituacaoEquipamentoFiltroDto, ReadSituacaoEquipamentoDto>(filtroDto);
    }
}
