/*
 * Mutable record holding one quoted price for a quotation item: unit and total prices, discount
 * values and percentages, delivery time, status and nested tax entries.
 */
namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Read;

public record ReadPrecoCotadoItemCotacaoDto
{
	public string IdFornecedor { get; set; }
	public string NomeFornecedorNaoCadastrado { get; set; }
	public double PrecoUnitario { get; set; }
	public double ValorDescontoUnitario { get; set; }
	public double PercentualDescontoUnitario { get; set; }
	public double ValorDescontoTotal { get; set; }
	public double PercentualDescontoTotal { get; set; }
	public double PrecoTotal { get; set; }
	public DateTime DataHoraEntrega { get; set; }
	public string Observacao { get; set; }
	public TipoSituacaoPrecoCotadoDto Situacao { get; set; }
	/// <summary>
	/// Has no initializer, so it stays null unless assigned.
	/// </summary>
	public List<ReadTributoItemCotacaoDto> Tributos { get; set; }
}
