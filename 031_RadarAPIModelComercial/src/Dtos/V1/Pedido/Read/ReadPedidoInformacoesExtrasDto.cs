/*
 * Read-model record of an order's optional extras: three complementary-information ids and five
 * free extra strings, all nullable and unset by default.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public record ReadPedidoInformacoesExtrasDto
{
    public string? IdInformacaoComplementar1 { get; set; }
    public string? IdInformacaoComplementar2 { get; set; }
    public string? IdInformacaoComplementar3 { get; set; }
    public string? InfoExtra1 { get; set; }
    public string? InfoExtra2 { get; set; }
    public string? InfoExtra3 { get; set; }
    public string? InfoExtra4 { get; set; }
    public string? InfoExtra5 { get; set; }
}
