/*
 * Exposes read-only HTTP access to the Vendedor domain: a GET by id that returns ReadVendedorDto,
 * and a filtered GET that returns an array of it. Both actions delegate to WKControllerBase, which
 * the constructor binds to DomainType.Vendedor.
 */
using AutoMapper;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Vendedor;
using Radar.API.Model.Empresarial.Dtos.V1.Vendedor;
using Asp.Versioning;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

[Authorize]
[ApiVersion(1)]
public class VendedorController : WKControllerBase<VendedorModel, DomainVendedor>
{
    public VendedorController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(mapper,
        Model.Empresarial.DomainType.Vendedor,
        domainFactory)
    {
    }

    /// <summary>
    /// Both actions use the same VENDEDOR_CONSULTA permission, and the class also carries
    /// [Authorize].
    /// </summary>
    [PermissionAuthorization(WKEmpresarialPermissions.VENDEDOR_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadVendedorDto), 200)]
    public IActionResult ReadVendedor(string id)
    {
        return Read<ReadVendedorDto>(id);
    }

    [PermissionAuthorization(WKEmpresarialPermissions.VENDEDOR_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadVendedorDto[]), 200)]
    public IActionResult ReadVendedores([FromQuery] VendedorFiltroDto filtroDto)
    {
        // Query-string values fill VendedorFiltroDto, and Find takes VendedorFiltro as the filter
        // type on the domain side.
        return Find<VendedorFiltro, VendedorFiltroDto, ReadVendedorDto>(filtroDto);
    }
}
