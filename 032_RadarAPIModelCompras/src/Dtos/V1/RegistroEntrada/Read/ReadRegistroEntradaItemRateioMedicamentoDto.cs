/*
 * Read record pairing a double price with a TipoReferenciaDto value taken from the shared Enums
 * namespace.
 */
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read
{
    public record ReadRegistroEntradaItemRateioMedicamentoDto
    {
        public double PrecoTabelado { get; set; }
        public TipoReferenciaDto TipoReferencia { get; set; }
    }
}
