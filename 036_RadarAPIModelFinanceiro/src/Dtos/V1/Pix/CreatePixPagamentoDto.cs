/*
 * Pix payment data for a create request; every member is an optional string.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.Pix
{
    public record CreatePixPagamentoDto
    {
        public string? IdChavePix { get; set; }
        public string? URLQRCodePix { get; set; }
        public string? IdentificacaoDoPagamentoPix { get; set; }
    };
}
