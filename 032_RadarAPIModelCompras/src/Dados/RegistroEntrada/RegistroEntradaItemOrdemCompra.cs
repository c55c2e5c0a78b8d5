/*
 * Record pairing a string Id with an unsigned NumeroItem, compared by value.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public record RegistroEntradaItemOrdemCompra
    {
        public string Id { get; set; }

        public uint NumeroItem { get; set; }
    }
}
