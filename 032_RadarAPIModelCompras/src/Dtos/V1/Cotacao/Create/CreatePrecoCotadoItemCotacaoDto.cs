/*
 * Holds one supplier's price for a quotation item, keyed by supplier id or by a name for an
 * unregistered supplier. It carries prices, discounts, delivery time, status and taxes, and
 * nothing here derives one value from another.
 */
#nullable disable

using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Create;

public record CreatePrecoCotadoItemCotacaoDto
{
    public string IdFornecedor { get; set; }

    [MaxLength(250)]
    public string NomeFornecedorNaoCadastrado { get; set; }

    /// <summary>
    /// Capped at 100 characters, tighter than the item-level note.
    /// </summary>
    [MaxLength(100)]
    public string Observacao { get; set; }
    public double PrecoUnitario { get; set; }
    public double ValorDescontoUnitario { get; set; }
    public double PercentualDescontoUnitario { get; set; }
    public double ValorDescontoTotal { get; set; }
    public double PercentualDescontoTotal { get; set; }
    public double PrecoTotal { get; set; }
    public DateTime DataHoraEntrega { get; set; }
    public TipoSituacaoPrecoCotadoDto Situacao { get; set; }
    public List<CreateTributoItemCotacaoDto> Tributos { get; set; }
}
