/*
 * Exposes two POST endpoints that record Apontamento entries for a product's process order, one
 * for intermediate process steps and one for the final step. Each action first sets the entry kind
 * on the Domain object inherited from WKControllerBase and only then passes the posted DTO array
 * to the base Create helper, so the kind is already set when creation runs. A caller needs
 * authentication plus the permission named on each action.
 */
using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Producao;
using Radar.API.Controllers.Core;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Producao;
using Radar.API.Model.Producao.Dados.Apontamento;
using Radar.API.Model.Producao.Dtos.V1.ApontamentoProcessoFinal.Create;
using Radar.API.Model.Producao.Dtos.V1.ApontamentoProcessoIntermediario.Create;
using Radar.API.Model.Core.Permissions;
namespace Radar.API.Controllers.Producao.V1
{
    [Authorize]
    [ApiVersion("1")]
    public class ApontamentoController : WKControllerBase<ApontamentoModel, DomainApontamento>
    {
        /// <summary>
        /// The mapper and domain factory come from dependency injection and go straight to the base
        /// constructor together with DomainType.Apontamento, which ties this controller to that
        /// domain.
        /// </summary>
        public ApontamentoController(IMapper mapper,
                                        IDomainFactory<WKBaseParaDados> domainFactory)
        : base(mapper, Model.Producao.DomainType.Apontamento, domainFactory)
        {
        }
        /// <summary>
        /// Criação de 1 apontamentos de processos intermediários, para uma ordem de processo(Produto), em uma Lista de Dtos informados.
        /// </summary>
        [PermissionAuthorization(WKProducaoPermissions.APONTAMENTO_PROCESSO_INTERMEDIARIO_INCLUSAO)]
        [HttpPost("produto/processo-intermediario")]
        [ProducesResponseType(typeof(ReadDtoBase[]), StatusCodes.Status201Created)]
        public IActionResult CreateApontamentoProcessoIntermediario([FromBody] CreateApontamentoProcessoIntermediarioDto[] vecDataDto)
        {
            // Set before Create below so the Domain already carries the intermediate-process type
            // when the posted array is handed over; moving this after Create would leave the type
            // unset for this request.
            Domain.SetTipoApontamento(TipoApontamento.ProcessoIntermediario);
            return Create<CreateApontamentoProcessoIntermediarioDto>(vecDataDto);
        }
        [PermissionAuthorization(WKProducaoPermissions.APONTAMENTO_PROCESSO_FINAL_INCLUSAO)]
        [HttpPost("produto/processo-final")]
        [ProducesResponseType(typeof(ReadDtoBase[]), StatusCodes.Status201Created)]
        public IActionResult CreateApontamentoProcessoFinal([FromBody] CreateApontamentoProcessoFinalDto[] vecDataDto)
        {
            // Same order as the intermediate action, with the final-process type set before the
            // array of final-process DTOs reaches Create.
            Domain.SetTipoApontamento(TipoApontamento.ProcessoFinal);
            return Create<CreateApontamentoProcessoFinalDto>(vecDataDto);
        }
    }
}
