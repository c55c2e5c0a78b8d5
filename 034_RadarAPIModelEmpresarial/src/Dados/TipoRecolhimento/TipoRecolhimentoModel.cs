/*
 * Recolhimento type with a municipality id, type text and description.
 */
namespace Radar.API.Model.Empresarial.Dados.TipoRecolhimento;
public class TipoRecolhimentoModel : WKBaseParaDados
{
    public string? IdMunicipio { get; set; }
    public string? Tipo { get; set; }
    public string? Descricao { get; set; }
}
