/*
 * Record describing one order line on creation: a required product or service DTO, quantity, unit
 * price and discount fields, flags, dates, and nested Rateios and Tributos arrays.
 */
using System.ComponentModel.DataAnnotations;

using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Create;

public record CreateItemOrdemCompraDto
{
    public uint Numero { get; set; }

    [Required]
    public ProdutoServicoDto ProdutoServico { get; set; } = null!;

    [MaxLength(500)]
    public string? Complemento { get; set; }

    public string? IdNatureza { get; set; }

    public string? IdUnidadeCompra { get; set; }

    /// <summary>
    /// Required on a non-nullable double never fails for a missing number, because an absent value
    /// arrives as 0 rather than null.
    /// </summary>
    [Required]
    public double QuantidadeSolicitada { get; set; }

    public double ValorUnitario { get; set; }

    public double ValorDescontoUnitario { get; set; }

    public double ValorDescontoTotal { get; set; }

    public bool LivreDeCobranca { get; set; }

    public DateOnly DataNecesssidade { get; set; }

    public bool GerarAcompanhamento { get; set; }

    public DateTime DataHoraEntrega { get; set; }

    public bool Despesa { get; set; }

    public bool Imobilizado { get; set; }

    public CreateRateioItemOrdemCompraDto[] Rateios { get; set; } = null!;

    public CreateTributoItemOrdemCompraDto[] Tributos { get; set; } = null!;
}
