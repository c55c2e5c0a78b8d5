/*
 * Service record with code, type, classification, name, sale price, unit id, description and an
 * optional fiscal complement.
 */
namespace Radar.API.Model.Empresarial.Dados.Servico;

public class ServicoModel : WKBaseParaDadosRalviRia
{
    public string? Codigo { get; set; }
    public ServicoTipo Tipo { get; set; }
    public string? Classificacao { get; set; }
    public string? Nome { get; set; }
    /// <summary>
    /// The sale price is a double; how many decimals are shown is set separately by
    /// CasasDecimaisPrecoVenda.
    /// </summary>
    public double PrecoVenda { get; set; }
    public string? IdUnidadeMedida { get; set; }
    public string? Descricao { get; set; }
    /// <summary>
    /// The decimal-place settings for sale price and purchase unit value reuse the product/service
    /// enum, so services and products share the same choices.
    /// </summary>
    public Radar.API.Model.Dados.ProdutoServico.CasasDecimaisProdutoServico CasasDecimaisPrecoVenda { get; set; }
    public Radar.API.Model.Dados.ProdutoServico.CasasDecimaisProdutoServico CasasDecimaisValorUnitarioCompras { get; set; }
    public ServicoComplementoModel? Complemento { get; set; }
}
