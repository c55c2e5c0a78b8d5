/*
 * Resource type record: code, description, type kind and an inactive flag.
 */
namespace Radar.API.Model.Empresarial.Dados.TipoRecurso;
public class TipoRecursoModel : WKBaseParaDados
{
    public string? Codigo { get; set; }
    public string? Descricao { get; set; }
    public TipoTipoRecurso Tipo { get; set; }
    public bool Inativo { get; set; }
}
