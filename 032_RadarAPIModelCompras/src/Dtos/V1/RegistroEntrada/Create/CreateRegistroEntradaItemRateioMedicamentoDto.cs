/*
 * Mutable record pairing a double PrecoTabelado with a TipoReferenciaDto; nothing here checks
 * either value.
 */
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

public record CreateRegistroEntradaItemRateioMedicamentoDto
{
	public double PrecoTabelado { get; set; }
	public TipoReferenciaDto TipoReferencia { get; set; }
}
