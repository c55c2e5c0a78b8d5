/*
 * Pairs an advance id with the amount applied to an installment.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

public record CreateRegistroEntradaCondicaoPagamentoParcelaAdiantamentoBaixaDto
{
    public string IdAdiantamento { get; set; }
    public double Valor { get; set; }
}
