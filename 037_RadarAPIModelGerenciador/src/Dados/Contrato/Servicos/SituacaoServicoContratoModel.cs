/*
 * Keeps a service's situation enum, a cancellation date and reason, and lists of scheduled
 * discounts and billing suspensions.
 */
using Radar.API.Model.Gerenciador.Dados.Enums;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Gerenciador.Dados.Contrato.Servicos
{
    public class SituacaoServicoContratoModel
    {
        public SituacaoServicosContrato SituacaoServico { get; set; }
        /// <summary>
        /// DateOnly is a struct, so an unset date reads as DateOnly.MinValue rather than null.
        /// </summary>
        public DateOnly DataCancelamento { get; set; }
        public string MotivoCancelamento { get; set; }
        public List<DescontoProgramadoModel> DescontosProgramados { get; set; }
        public List<SuspensaoFaturamentoServicoContratoModel> SuspensoesFaturamentos { get; set; }
    }
}
