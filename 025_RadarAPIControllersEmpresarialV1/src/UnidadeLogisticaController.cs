/*
 * Serves read-only HTTP access to the UnidadeLogistica domain: a GET by id that returns
 * ReadUnidadeLogisticaDto, and a filtered GET that returns an array of it. Both actions delegate
 * to WKControllerBase, which the constructor sets up with DomainType.UnidadeLogistica.
 */
using AutoMapper;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.UnidadeLogistica;
using Radar.API.Model.Empresarial.Dtos.V1.UnidadeLogistica;
using Asp.Versioning;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

[Authorize]
[ApiVersion(1)]
public class UnidadeLogisticaController : WKControllerBase<UnidadeLogisticaModel, DomainUnidadeLogistica>
{
    public UnidadeLogisticaController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(
        mapper,
        Model.Empresarial.DomainType.UnidadeLogistica, domainFactory)
    {
    }

    /// <summary>
    /// Both actions use the same consulta permission, so granting it allows single reads and list
    /// reads together.
    /// </summary>
    [PermissionAuthorization(WKEmpresarialPermissions.UNIDADE_LOGISTICA_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadUnidadeLogisticaDto), 200)]
    public IActionResult ReadUnidadeLogistica(string id)
    {
        return Read<ReadUnidadeLogisticaDto>(id);
    }

    [PermissionAuthorization(WKEmpresarialPermissions.UNIDADE_LOGISTICA_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadUnidadeLogisticaDto[]), 200)]
    public IActionResult ReadUnidadesLogisticas([FromQuery] UnidadeLogisticaFiltroDto filtro)
    {
        // The query string fills UnidadeLogisticaFiltroDto, and Find takes UnidadeLogisticaFiltro
        // as the filter type on the domain side.
        return Find<UnidadeLogisticaFiltro, UnidadeLogisticaFiltroDto, ReadUnidadeLogisticaDto>(filtro);
    }
}
