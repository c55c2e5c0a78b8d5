/*
 * Adds a product discount type and amount to the scheduled-discount update input, with the amount
 * checked by the same attributes as the service amount.
 */
using Radar.API.Model.Validations;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Update;

public record UpdateDescontoProgramadoFaturamentoContratoDto : UpdateDescontoProgramadoDto
{
    public Enums.TipoDescontoDto? TipoDescontoProduto { get; set; }
    
    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public double? ValorDescontoProduto { get; set; }
}
