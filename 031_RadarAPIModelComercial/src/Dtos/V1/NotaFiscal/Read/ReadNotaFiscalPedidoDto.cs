/*
 * Record pairing an Id with a Numero, both held as strings.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read
{
    public record ReadNotaFiscalPedidoDto
    {
        public string Id { get; set; }
        public string Numero { get; set; }
    }
}
