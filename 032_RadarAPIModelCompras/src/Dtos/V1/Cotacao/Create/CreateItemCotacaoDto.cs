/*
 * Input shape for one quotation item: what is bought, in which unit, how much and by when, with
 * free-text notes.
 */
#nullable disable

using Radar.API.Model.Dtos.V1.ProdutoServico;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Create;

public record CreateItemCotacaoDto
{
    public ProdutoServicoDto ProdutoServico { get; set; }
    public string IdUnidadeCompra { get; set; }
    public double Quantidade { get; set; }
    public DateOnly DataNecessidade { get; set; }

    [MaxLength(250)]
    public string Complemento { get; set; }

    [MaxLength(2500)]
    public string Observacao { get; set; }

    /// <summary>
    /// Nested lines for each item use the create records that sit alongside this one.
    /// </summary>
    public List<CreateRateioItemCotacaoDto> Rateios { get; set; }
    public List<CreatePrecoCotadoItemCotacaoDto> PrecosCotados { get; set; }
}
