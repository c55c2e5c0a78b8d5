/*
 * Situation of a contract service at creation, with cancellation date and reason, programmed
 * discounts and billing suspensions; DataCancelamento is not nullable, so an omitted date arrives
 * as DateOnly's default value.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Create
{
    public record CreateSituacaoServicoContratoDto
    {
        public SituacaoServicosContratoDto SituacaoServico { get; set; }
        public DateOnly DataCancelamento { get; set; }
        [MaxLength(30000)]
        public string MotivoCancelamento { get; set; }
        public List<CreateDescontoProgramadoDto> DescontosProgramados { get; set; }
        public List<CreateSuspensaoFaturamentoServicoContratoDto> SuspensoesFaturamentos { get; set; }
    }
}
