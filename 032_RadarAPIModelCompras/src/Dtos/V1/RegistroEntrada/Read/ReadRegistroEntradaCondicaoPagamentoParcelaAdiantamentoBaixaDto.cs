/*
 * Read record pairing an IdAdiantamento with a double Valor.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;

public record ReadRegistroEntradaCondicaoPagamentoParcelaAdiantamentoBaixaDto
{
    public string IdAdiantamento { get; set; }
    public double Valor { get; set; }
}
