/*
 * Resource record with code, description, group, type, branch and account ids, free-text detail, a
 * current counter and an inactive flag.
 */
namespace Radar.API.Model.Empresarial.Dados.Recurso;
public class RecursoModel : WKBaseParaDados
{
    public string? Codigo { get; set; }
    public string? Descricao { get; set; }
    public string? IdGrupo { get; set; }
    public string? IdTipoRecurso { get; set; }
    public string? IdFilial { get; set; }
    public string? IdContaClassificacao { get; set; }
    public string? IdContaGerencial { get; set; }
    public string? Detalhe { get; set; }
    /// <summary>
    /// The counter is a double, so it can hold fractional values.
    /// </summary>
    public double ContadorAtual { get; set; }
    public bool Inativo { get; set; }
}
