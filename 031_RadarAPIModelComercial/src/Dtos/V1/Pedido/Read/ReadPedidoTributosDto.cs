/*
 * Taxes with a base (ICMS, ICMS ST, IPI, PIS and COFINS) come as a base and a value pair. FCP,
 * Suframa, the UF-split amounts and the approximate total come as values alone.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

/// <summary>
/// Totais dos tributos do pedido, somados dos itens (os mesmos totais que a nota fiscal guarda).
/// </summary>
public record ReadPedidoTributosDto
{
    /// <summary>
    /// Amounts are double, so summing many item values can leave binary rounding residue in the
    /// last decimal places.
    /// </summary>
    public double BaseCalculoIcms { get; set; }
    public double ValorIcms { get; set; }
    public double ValorFcp { get; set; }
    public double ValorIcmsSuframa { get; set; }
    public double ValorIcmsUfDestino { get; set; }
    public double ValorIcmsUfRemetente { get; set; }
    public double ValorFcpUfDestino { get; set; }
    public double BaseCalculoIcmsSt { get; set; }
    public double ValorIcmsSt { get; set; }
    public double ValorFcpSt { get; set; }
    public double BaseCalculoIpi { get; set; }
    public double ValorIpi { get; set; }
    public double BaseCalculoPisProdutos { get; set; }
    public double ValorPisProdutos { get; set; }
    public double BaseCalculoCofinsProdutos { get; set; }
    public double ValorCofinsProdutos { get; set; }
    public double ValorTotalAproximadoTributos { get; set; }
}
