/*
 * Holds the status part of a service item update: an optional status, cancellation date and
 * reason, plus scheduled discounts and billing suspensions.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Update
{
    public record UpdateSituacaoServicoContratoDto
    {
        public SituacaoServicosContratoDto? SituacaoServico { get; set; }

        /// <summary>
        /// DateOnly keeps only the calendar day, so no time travels with the cancellation date.
        /// </summary>
        public DateOnly? DataCancelamento { get; set; }
        /// <summary>
        /// Null passes, and only reasons longer than 30000 characters fail validation.
        /// </summary>
        [MaxLength(30000)]
        public string MotivoCancelamento { get; set; }


        public List<UpdateDescontoProgramadoDto> DescontosProgramados { get; set; }
        public List<UpdateSuspensaoFaturamentoServicoContratoDto> SuspensoesFaturamentos { get; set; }

    }
}
