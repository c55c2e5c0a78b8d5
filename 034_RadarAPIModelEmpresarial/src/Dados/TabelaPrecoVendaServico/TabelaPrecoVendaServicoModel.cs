/*
 * Service sale price table header: code, name and an inactive flag.
 */
namespace Radar.API.Model.Empresarial.Dados.TabelaPrecoVendaServico;
public class TabelaPrecoVendaServicoModel : WKBaseParaDados
{
    public string? Codigo { get; set; }
    public string? Nome { get; set; }
    public bool Inativo { get; set; }
}
