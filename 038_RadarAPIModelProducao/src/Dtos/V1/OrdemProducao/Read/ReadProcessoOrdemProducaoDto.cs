/*
 * Record holding read data for one process: its id, a flag, per-unit standard time, status,
 * forecast, a resource list and optional programmed inputs.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Read
{
	public record ReadProcessoOrdemProducaoDto
	{
		public string IdProcesso { get; set; }

		public bool RecebeApontamento { get; set; }

		public double TempoPadraoPorUnidadeEmMinutos { get; set; }

		public TipoSituacaoProcessoOrdemProducaoDto Situacao { get; set; }

		public ReadPrevisaoProcessoOrdemProducaoDto Previsao { get; set; }

		/// <summary>
		/// MaxLength is a validation attribute that validators check; the setter does not enforce
		/// it, and null stays allowed as the default.
		/// </summary>
		[MaxLength(2000)]
		public string? Detalhamento { get; set; } = null;

		public List<ReadRecursoProcessoOrdemProducaoDto> Recursos { get; set; }

		public List<ReadInsumoProgramadoProcessoOrdemProducaoDto>? InsumosProgramados { get; set; } = null;
	}
}
