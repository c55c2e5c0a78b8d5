/*
 * Requester record with code, branch, name, nickname, CPF, registration number, and department and
 * user ids, plus an inactive flag.
 */
namespace Radar.API.Model.Empresarial.Dados.Requisitante;
public class RequisitanteModel : WKBaseParaDados
{
    public string? Codigo { get; set; }
    public string? IdFilial { get; set; }
    public string? Nome { get; set; }
    public string? Apelido { get; set; }
    public string? Cpf { get; set; }
    public string? Matricula { get; set; }
    public string? IdDepartamento { get; set; }
    public string? IdUsuario { get; set; }
    public bool Inativo { get; set; }
}
