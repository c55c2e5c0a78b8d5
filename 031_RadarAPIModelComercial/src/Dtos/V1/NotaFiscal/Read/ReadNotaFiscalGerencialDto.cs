/*
 * Record pairing an optional identifier string with a decimal amount.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalGerencialDto
{
    public string? IdConta { get; set; }
    public decimal Valor { get; set; }
}
