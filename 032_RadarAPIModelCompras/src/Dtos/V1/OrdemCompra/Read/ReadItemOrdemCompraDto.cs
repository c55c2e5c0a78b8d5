/*
 * Record that carries one purchase order item for reading: product, quantities, unit and total
 * values, dates, flags, and nested apportionment and tax entries. It has no logic, so any relation
 * between quantities or values is set by whoever fills it.
 */
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read;

public record ReadItemOrdemCompraDto
{
    /// <summary>
    /// Unsigned, so a negative item number cannot be held.
    /// </summary>
    public uint Numero { get; set; }
    public ProdutoServicoDto? ProdutoServico { get; set; }
    public string? Complemento { get; set; }
    public string? IdNatureza { get; set; }
    public string? IdUnidadeCompra { get; set; }
    public double QuantidadeSolicitada { get; set; }
    public double QuantidadeAtendida { get; set; }
    public double QuantidadePendente { get; set; }
    public double QuantidadeCancelada { get; set; }
    public double ValorUnitario { get; set; }
    public double ValorDescontoUnitario { get; set; }
    public double ValorDescontoTotal { get; set; }
    public double ValorTotal { get; set; }
    public bool LivreDeCobranca { get; set; }
    /// <summary>
    /// Date only, with no time part, unlike the delivery value below.
    /// </summary>
    public DateOnly DataNecesssidade { get; set; }
    public bool GerarAcompanhamento { get; set; }
    public DateTime DataHoraEntrega { get; set; }
    public bool Despesa { get; set; }
    public bool Imobilizado { get; set; }
    /// <summary>
    /// Both arrays are nullable, so readers must treat null apart from an empty array.
    /// </summary>
    public ReadRateioItemOrdemCompraDto[]? Rateios { get; set; }
    public ReadTributoItemOrdemCompraDto[]? Tributos { get; set; }
}
