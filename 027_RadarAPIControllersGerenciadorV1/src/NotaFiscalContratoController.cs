/*
 * Offers one read-only route that lists contract invoices matching a query-string filter. It calls
 * the inherited Find with NotaFiscalContratoFiltro as the domain filter and
 * ReadNotaFiscalContratoDto as the mapping target.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Gerenciador;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Gerenciador;
using Radar.API.Model.Gerenciador.Dados.Contrato.NotasFiscais;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.NotasFiscais;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Gerenciador.V1;

[Authorize]
[ApiVersion("1")]
public class NotaFiscalContratoController : WKControllerBase<NotaFiscalContratoModel, DomainNotaFiscalContrato>
{
    public NotaFiscalContratoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(
        mapper, Model.Gerenciador.DomainType.NotaFiscalContrato, domainFactory) { }

    /// <summary>
    /// There is no invoice-specific permission here, so access is granted by the general contract
    /// query permission.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.CONTRATO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(string[]), StatusCodes.Status200OK)]
    public IActionResult ReadNotasFiscaisContrato([FromQuery] NotaFiscalContratoFiltroDto filtroDto)
    {
        return Find<NotaFiscalContratoFiltro, NotaFiscalContratoFiltroDto, ReadNotaFiscalContratoDto>(filtroDto);
    }
}
