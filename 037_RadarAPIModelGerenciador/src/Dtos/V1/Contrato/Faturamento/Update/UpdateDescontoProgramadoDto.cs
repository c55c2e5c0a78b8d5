/*
 * Holds the input for updating a scheduled discount: an optional start date, a service discount
 * type and amount, and a reason.
 */
using Radar.API.Model.Validations;
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Update;

public record UpdateDescontoProgramadoDto
{
    public DateOnly? DataCompetenciaInicial { get; set; }
    
    public Enums.TipoDescontoDto? TipoDescontoServico { get; set; }

    /// <summary>
    /// Only the amount has validation attributes; the date, type and reason have none.
    /// </summary>
    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public double? ValorDescontoServico { get; set; }
    
    public string Motivo { get; set; }
}
