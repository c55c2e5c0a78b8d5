/*
 * Mutable record grouping three string properties: Pix key id, QR code URL and payment
 * identification.
 */
namespace Radar.API.Model.Financeiro.Dados.Pix;

public record PixPagamentoModel
{
    public string IdChavePix {get; set;}

    public string URLQRCodePix {get; set;}

    public string IdentificacaoDoPagamentoPix {get; set;}
}
