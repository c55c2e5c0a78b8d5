/*
 * Exposes versioned, authenticated HTTP endpoints for LancamentoContabil records: read one by id,
 * search with a query filter, create in batch, partially update and delete. Each action first
 * checks its own permission from WKContabilPermissions. It then hands its input straight to a
 * generic helper inherited from WKControllerBase. Mapping and persistence happen in that base,
 * configured by the model and domain types given as type arguments and by the domain type passed
 * to the base constructor.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Controllers.Core;
using Radar.API.Model.Contabil;
using Radar.API.Model.Contabil.Dados.LancamentoContabil;
using Radar.API.Model.Contabil.Dtos.V1.Create;
using Radar.API.Model.Contabil.Dtos.V1.Read;
using Radar.API.Model.Contabil.Dtos.V1.Update;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Dto;
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;
using Radar.API.Connection.Contabil;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Contabil.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class LancamentoContabilController : WKControllerBase<
        LancamentoContabilModel, DomainLancamentoContabil>
    {
        /// <summary>
        /// Passes DomainType.LancamentoContabil to the base so the inherited helpers work on this
        /// record kind through the injected factory and mapper.
        /// </summary>
        public LancamentoContabilController(IMapper mapper,
            IDomainFactory<WKBaseParaDados> domainFactory)
            : base(mapper, Model.Contabil.DomainType.LancamentoContabil, domainFactory)
        {
        }

        [PermissionAuthorization(WKContabilPermissions.LANCAMENTO_CONTABIL_CONSULTA)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadLancamentoContabilDto), 200)]
        public IActionResult ReadLancamentoContabil(string id)
        {
            return Read<ReadLancamentoContabilDto>(id);
        }

        [PermissionAuthorization(WKContabilPermissions.LANCAMENTO_CONTABIL_CONSULTA)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadLancamentoContabilDto[]), 200)]
        public IActionResult ReadLancamentosContabeis([FromQuery] LancamentoContabilFiltroDto filtroDto)
        {
            // Query-string values bind into the filter DTO. The type arguments name the domain
            // filter it becomes and the DTO each match is returned as.
            return Find<LancamentoContabilFiltro,
                        LancamentoContabilFiltroDto,
                        ReadLancamentoContabilDto>(filtroDto);
        }

        [PermissionAuthorization(WKContabilPermissions.LANCAMENTO_CONTABIL_INCLUSAO)]
        [HttpPost]
        [ProducesResponseType(typeof(ReadDtoBase[]), 201)]
        public IActionResult CreateLancamentoContabil([FromBody] CreateLancamentoContabilDto[] vecDataDto)
        {
            return Create(vecDataDto);
        }

        /// <summary>
        /// PATCH is guarded by the separate ALTERACAO permission, and the declared 204 response
        /// carries no body.
        /// </summary>
        [PermissionAuthorization(WKContabilPermissions.LANCAMENTO_CONTABIL_ALTERACAO)]
        [HttpPatch("{id}")]
        [ProducesResponseType(204)]
        public IActionResult UpdateLancamentoContabil(string id, [FromBody] UpdateLancamentoContabilDto dataDto)
        {
            return Update(id, dataDto);
        }

        [PermissionAuthorization(WKContabilPermissions.LANCAMENTO_CONTABIL_EXCLUSAO)]
        [HttpDelete("{id}")]
        [ProducesResponseType(204)]
        public IActionResult DeleteLancamentoContabil(string id)
        {
            return Delete(id);
        }
    }
}
