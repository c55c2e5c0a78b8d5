/*
 * Holds one tax entry for a quoted item: tax type, rate, reduction and increase percentages,
 * amounts, and an ICMS-base flag.
 */
namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Read;

public record ReadTributoItemCotacaoDto
{
	public TipoTributoItemCotacaoDto Tributo { get; set; }
	public double PercentualReducao { get; set; }
	public double PercentualAcrescimo { get; set; }
	public bool IpiNaBaseCalculoIcms { get; set; }
	public double Aliquota { get; set; }
	public double Valor { get; set; }
	public double ValorUnitario { get; set; }
	public double PercentualReducaoOpInternaSt { get; set; }
	/// <summary>
	/// Nullable, so a missing code is distinct from zero.
	/// </summary>
	public int? CodigoOrigemIcms { get; set; }
}
