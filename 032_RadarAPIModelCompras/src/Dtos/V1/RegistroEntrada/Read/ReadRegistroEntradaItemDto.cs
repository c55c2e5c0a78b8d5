/*
 * Read-only view of one entry-registration item: product, quantities, unit and total values, and
 * optional nested tax, order, import, service and apportionment details. As a record it compares
 * by value, but its list properties compare by reference.
 */
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;
public record ReadRegistroEntradaItemDto
{
    /// <summary>
    /// Unsigned, so the item number cannot be negative.
    /// </summary>
    public uint Numero { get; set; }
    public ProdutoServicoDto? ProdutoServico { get; set; }
    public string? Complemento { get; set; }
    public string? IdNatureza { get; set; }
    public string? IdUnidade { get; set; }
    public double Quantidade { get; set; }
    public double ValorUnitario { get; set; }
    public double ValorDescontoUnitario { get; set; }
    public double ValorDescontoTotal { get; set; }
    public double ValorTotal { get; set; }
    public bool LivreDeCobranca { get; set; }
    public double PesoLiquido { get; set; }
    public bool Imobilizado { get; set; }
    public ReadRegistroEntradaItemDespesaDto? Despesa { get; set; }
    /// <summary>
    /// Null and an empty list are different states; record equality checks the list reference, not
    /// its contents.
    /// </summary>
    public List<ReadRegistroEntradaItemOrdemCompraDto>? OrdensCompra { get; set; }
    public List<ReadRegistroEntradaItemTributoDto>? Tributos { get; set; }
    public ReadRegistroEntradaItemDeclaracaoImportacaoDto? DeclaracaoImportacao { get; set; }
    public ReadRegistroEntradaItemServicoEfdReinfDto? ServicoEfdReinf { get; set; }
    public List<ReadRegistroEntradaItemRateioDto>? Rateios { get; set; }
}
