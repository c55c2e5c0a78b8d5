/*
 * Read shape of a service's situation; it mirrors the create shape, but the cancellation reason
 * carries no MaxLength attribute and suspensions use the read service suspension type.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Read;

public record ReadSituacaoServicoContratoDto
{
    public SituacaoServicosContratoDto SituacaoServico { get; set; }
    public DateOnly DataCancelamento { get; set; }
    public string MotivoCancelamento { get; set; }
    public List<ReadDescontoProgramadoDto> DescontosProgramados { get; set; }
    public List<ReadSuspensaoFaturamentoServicoContratoDto> SuspensoesFaturamentos { get; set; }
}
