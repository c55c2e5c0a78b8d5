/*
 * Offers one read-only endpoint that lists invoice-integration records matching query-string
 * filters, through the inherited Find of WKControllerBase. It is guarded by Authorize and by the
 * general invoice consultation permission rather than one specific to integration.
 */
using Asp.Versioning;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Radar.API.Connection.Comercial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Comercial;
using Radar.API.Model.Comercial.Dados.IntegracaoNotaFiscal;
using Radar.API.Model.Comercial.Dtos.V1.IntegracaoNotaFiscal;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Comercial.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class IntegracaoNotaFiscalController : WKControllerBase<IntegracaoNotaFiscalModel, DomainIntegracaoNotaFiscal>
    {
        public IntegracaoNotaFiscalController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(mapper, Model.Comercial.DomainType.IntegracaoNotaFiscal, domainFactory) { }

        [PermissionAuthorization(WKComercialPermissions.NOTA_FISCAL_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadIntegracaoNotaFiscalDto[]), StatusCodes.Status200OK)]
        public IActionResult ReadIntegracoesNotaFiscal([FromQuery] IntegracaoNotaFiscalFiltroDto filtroDto)
        {
            // The filter DTO is bound from the query string and handed to Find with the domain
            // filter and read DTO types.
            return Find<IntegracaoNotaFiscalFiltro, IntegracaoNotaFiscalFiltroDto, ReadIntegracaoNotaFiscalDto>(filtroDto);
        }
    }
}
