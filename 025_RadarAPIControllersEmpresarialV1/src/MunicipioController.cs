/*
 * Exposes create, read by id, filtered read and partial update endpoints for Municipio records
 * under API version 1. MUNICIPIO_INCLUSAO guards creation, MUNICIPIO_CONSULTA guards both reads
 * and MUNICIPIO_ALTERACAO guards the update. Every action hands its arguments unchanged to the
 * Create, Read, Find or Update helper inherited from WKControllerBase, typed with MunicipioModel
 * and DomainMunicipio, so any logic past the permission check lives in those helpers.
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
using Radar.API.Model.Empresarial.Dados.Municipio;
using Radar.API.Model.Empresarial.Dtos.V1.Municipio;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

[Authorize]
[ApiVersion("1")]
public class MunicipioController : WKControllerBase<MunicipioModel, DomainMunicipio>
{
    /// <summary>
    /// Supplies DomainType.Municipio to the base constructor alongside the injected mapper and
    /// domain factory.
    /// </summary>
    public MunicipioController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.Municipio, domainFactory)
    {
    }

    /// <summary>
    /// Criação de municipio
    /// </summary>
    /// <returns>ReadDtoBase</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.MUNICIPIO_INCLUSAO)]
    [HttpPost]
    [ProducesResponseType(typeof(ReadDtoBase[]), 201)]
    public IActionResult CreateMunicipio([FromBody] CreateMunicipioDto[] vecDataDto)
    {
        // Accepts an array of CreateMunicipioDto in the body, so a single POST can carry several
        // records. The declared 201 body is a ReadDtoBase array rather than ReadMunicipioDto.
        return Create(vecDataDto);
    }

    /// <summary>
    /// Leitura de Municipio
    /// </summary>
    /// <returns>ReadMunicipioDto</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.MUNICIPIO_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadMunicipioDto), 200)]
    public IActionResult ReadMunicipio(string id)
    {
        return Read<ReadMunicipioDto>(id);
    }

    /// <summary>
    /// Leitura de Municipios
    /// </summary>
    /// <returns>ReadMunicipioDto</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.MUNICIPIO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadMunicipioDto[]), 200)]
    public IActionResult ReadMunicipios([FromQuery] MunicipioFiltroDto filtroDto)
    {
        // The filter DTO is read from the query string; the three type arguments name the domain
        // filter, that DTO, and the read DTO used for each result.
        return Find<MunicipioFiltro, MunicipioFiltroDto, ReadMunicipioDto>(filtroDto);
    }

    /// <summary>
    /// Atualização de Municipio
    /// </summary>
    /// <returns>204</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.MUNICIPIO_ALTERACAO)]
    [HttpPatch("{id}")]
    [ProducesResponseType(204)]
    public IActionResult UpdateMunicipio(string id, [FromBody] UpdateMunicipioDto dataDto)
    {
        // Bound as HTTP PATCH with the route id and an UpdateMunicipioDto body; the declared
        // success is 204 with no content.
        return Update(id, dataDto);
    }
}
