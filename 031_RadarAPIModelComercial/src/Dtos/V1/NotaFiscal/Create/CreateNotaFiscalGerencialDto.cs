/*
 * Pairs an account id with an amount held as decimal, where sibling DTOs use double.
 */
using Radar.API.Model.Validations;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

public record CreateNotaFiscalGerencialDto
{
    public string IdConta { get; set; } = null!;
    
    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public decimal Valor { get; set; }
}
