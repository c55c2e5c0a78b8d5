/*
 * Mutable record of double amounts and two lists of process entries, one beside RetencaoAjuizada
 * and one beside AdicionalRetencaoAjuizada.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

public record CreateRegistroEntradaItemServicoEfdReinfDto
{
	public double RetencaoServSubcontratado { get; set; }
	public double RetencaoAjuizada { get; set; }
	/// <summary>
	/// This list is never initialized, so it stays null rather than empty until assigned, and
	/// readers must check before iterating.
	/// </summary>
	public List<CreateRegistroEntradaItemServicoEfdReinfRetencaoAjuizadaProcessoDto> RetencaoAjuizadaProcessos { get; set; }
	public double ValorServicosInsalubridade15Anos { get; set; }
	public double ValorServicosInsalubridade20Anos { get; set; }
	public double ValorServicosInsalubridade25Anos { get; set; }
	public double AdicionalRetencaoInsalubridade { get; set; }
	public double AdicionalRetencaoAjuizada { get; set; }
	/// <summary>
	/// It has the same element type as RetencaoAjuizadaProcessos, and nothing here ties its entry
	/// values to the AdicionalRetencaoAjuizada total.
	/// </summary>
	public List<CreateRegistroEntradaItemServicoEfdReinfRetencaoAjuizadaProcessoDto> AdicionalRetencaoAjuizadaProcessos { get; set; }
}
