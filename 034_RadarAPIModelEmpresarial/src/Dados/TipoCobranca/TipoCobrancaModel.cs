/*
 * Collection type with code, description, modality and title type, plus flags for settling
 * receivables without moving treasury and for leaving its titles out of cash flow.
 */
namespace Radar.API.Model.Empresarial.Dados.TipoCobranca;
public class TipoCobrancaModel : WKBaseParaDados
{
    public string? Codigo { get; set; }
    public string? Descricao { get; set; }
    public ModalidadeCobrancaTipoCobranca ModalidadeCobranca { get; set; }
    public bool BaixarContasReceberSemMovimentarTesouraria { get; set; }
    public bool DesconsideraTitulosContasReceberFluxoCaixa { get; set; }
    public TipoTitulo TipoTitulo { get; set; }
    public string? DescricaoTipoTitulo { get; set; }
    public bool Inativa { get; set; }
}
