/*
 * Filter for services by code, name and description text.
 */
namespace Radar.API.Model.Empresarial.Dados.Servico;

public class ServicoFiltro : WKBaseFiltro
{
    public string? Codigo { get; set; }
    public string? Nome { get; set; }
    public string? Descricao { get; set; }
}
