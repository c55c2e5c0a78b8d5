/*
 * Carries extra product settings: the decimal places shown for purchase and stock unit values,
 * firearm data, and the GTIN codes, each code paired with a flag.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto;

public class ProdutoComplementoModel
{
    /// <summary>
    /// Casas Decimais exibidas no Valor Unitário de Compras
    /// </summary>
    public Radar.API.Model.Dados.ProdutoServico.CasasDecimaisProdutoServico CasasDecimaisValorUnitarioCompras { get; set; }
    public Radar.API.Model.Dados.ProdutoServico.CasasDecimaisProdutoServico CasasDecimaisValorUnitarioEstoque { get; set; }
    public bool PossuiArmaDeFogo { get; set; }
    public TipoArmaDeFogoProduto TipoArmaDeFogo { get; set; }
    /// <summary>
    /// Each flag and its nullable code are set independently, and nothing in this class ties one to
    /// the other.
    /// </summary>
    public bool PossuiGTIN { get; set; }
    public string? GTIN { get; set; }
    public bool PossuiGTINTributavel { get; set; }
    public string? GTINTributavel { get; set; }
}
