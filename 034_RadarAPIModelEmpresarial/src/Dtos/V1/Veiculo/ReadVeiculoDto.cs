/*
 * Carries a vehicle's read data, adding numeric measures, a year, two nullable identifiers,
 * length-bounded text fields, an inactive flag and six type classifications to what ReadDtoBase
 * supplies.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.Veiculo;

/// <summary>
///     Leitura - Veículo.
/// </summary>
public record ReadVeiculoDto : ReadDtoBase
{
	#region Public Properties

	public double Tara { get; set; }

	public double CapacidadeQuilograma { get; set; }

	public double CapacidadeMetroCubico { get; set; }

	public double ValorValePedagio { get; set; }

	/// <summary>
	/// Declared as uint, so a negative year cannot be stored.
	/// </summary>
	public uint Ano { get; set; }

	/// <summary>
	/// Both identifiers are nullable strings and stay null when unset.
	/// </summary>
	public string? IdCliente { get; set; }

	public string? IdTransportadorProprietario { get; set; }

	/// <summary>
	/// MaxLength is only metadata; the setter accepts longer strings and only a validator that
	/// reads the attribute rejects them.
	/// </summary>
	[MaxLength(50)]
	public string? Descricao { get; set; }

	[MaxLength(12)]
	public string? CodigoANTT { get; set; }

	[MaxLength(12)]
	public string? Codigo { get; set; }

	[MaxLength(11)]
	public string? RENAVAM { get; set; }

	[MaxLength(8)]
	public string? Placa { get; set; }

	[MaxLength(3)]
	public string? UF { get; set; }

	[MaxLength(18)]
	public string? CNPJFornecedor { get; set; }

	[MaxLength(18)]
	public string? CNPJResponsavel { get; set; }

	[MaxLength(20)]
	public string? NumeroComprovanteCompra { get; set; }

	/// <summary>
	/// Defaults to false when not assigned.
	/// </summary>
	public bool Inativo { get; set; }

	public TipoCarroceriaVeiculoDto TipoCarroceria { get; set; }

	public TipoRodadoVeiculoDto TipoRodado { get; set; }

	public TipoVeiculoDto TipoVeiculo { get; set; }

	public TipoTransporteVeiculoDto TipoTransporte { get; set; }

	public TipoValorPedagioVeiculoDto TipoValePedagio { get; set; }

	public TipoCategoriaCombinacaoVeiculoDto CategoriaCombinacaoVeicular { get; set; }

	#endregion Public Properties
}
