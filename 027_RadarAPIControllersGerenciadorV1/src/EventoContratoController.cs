/*
 * Offers one read-only route that lists contract events matching a query-string filter. It calls
 * the inherited Find with EventoContratoFiltro as the domain filter and ReadEventoContratoDto as
 * the result shape.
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
using Radar.API.Model.Gerenciador.Dados.Contrato.Eventos;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Eventos;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Gerenciador.V1;

[Authorize]
[ApiVersion("1")]
public class EventoContratoController : WKControllerBase<EventoContratoModel, DomainEventoContrato>
{
    public EventoContratoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(
        mapper, Model.Gerenciador.DomainType.EventoContrato, domainFactory) { }

    /// <summary>
    /// Access needs the contract-event query permission rather than the general contract query
    /// permission, and the route declares an array of ReadEventoContratoDto with 200.
    /// </summary>
    [PermissionAuthorization(WKGerenciadorPermissions.CONTRATO_EVENTO_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadEventoContratoDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadEventosContrato([FromQuery] EventoContratoFiltroDto filtroDto)
    {
        return Find<EventoContratoFiltro, EventoContratoFiltroDto, ReadEventoContratoDto>(filtroDto);
    }
}
