/*
 * Handles invoices over HTTP: batch creation, lookup by id, filtered search and NF-e import. The
 * first three delegate to inherited WKControllerBase helpers, while the import maps the request
 * itself, calls the domain's ImportarNfe and maps the outcome back. Each action requires its own
 * permission on top of the class-level Authorize attribute.
 */
using Asp.Versioning;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Radar.API.Connection.Comercial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Comercial;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Comercial.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class NotaFiscalController : WKControllerBase<NotaFiscalModel, DomainNotaFiscal>
    {
        public NotaFiscalController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(mapper, Model.Comercial.DomainType.NotaFiscal, domainFactory) { }

        [PermissionAuthorization(WKComercialPermissions.NOTA_FISCAL_INCLUSAO)]
        [HttpPost]
        [ProducesResponseType(typeof(ReadDtoBase[]), StatusCodes.Status201Created)]
        public IActionResult CreateNotaFiscal([FromBody] CreateNotaFiscalDto[] vecDataDto)
        {
            // The body is an array, so one request can submit several invoices; the documented 201
            // answer is an array of ReadDtoBase.
            return Create(vecDataDto);
        }

        [PermissionAuthorization(WKComercialPermissions.NOTA_FISCAL_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadNotaFiscalDto), StatusCodes.Status200OK)]
        public IActionResult ReadNotaFiscal(string id)
        {
            return Read<ReadNotaFiscalDto>(id);
        }

        [PermissionAuthorization(WKComercialPermissions.NOTA_FISCAL_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadNotaFiscalDto[]), StatusCodes.Status200OK)]
        public IActionResult ReadNotasFiscais([FromQuery] NotaFiscalFiltroDto filtroDto)
        {
            return Find<NotaFiscalFiltro, NotaFiscalFiltroDto, ReadNotaFiscalDto>(filtroDto);
        }

        [PermissionAuthorization(WKComercialPermissions.IMPORTACAO_NFE)]
        [HttpPost("importacao-nfe")]
        [ProducesResponseType(typeof(ReadImportacaoNfeDto), StatusCodes.Status200OK)]
        public IActionResult ImportacaoNfe([FromBody] CreateImportacaoNfeDto createDto)
        {
            var importacaoNfeModel = Mapper.Map<ImportacaoNfeModel>(createDto);

            // The returned model replaces the local one, so the response reflects what the domain
            // produced rather than the mapped input.
            importacaoNfeModel = Domain.ImportarNfe(importacaoNfeModel);

            var result = Mapper.Map<ReadImportacaoNfeDto>(importacaoNfeModel);
            // Answers 200 with the mapped result, not 201, even though the route is a POST.
            return Ok(result);
        }
    }
}
