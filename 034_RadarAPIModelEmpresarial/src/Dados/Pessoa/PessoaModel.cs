/*
 * Person record that shares its filter's string fields and adds an Inativo flag and a List of
 * PessoaModulo entries, null until assigned.
 */
using System.Collections.Generic;
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Pessoa;

public class PessoaModel : WKBaseParaDados
{
    public string Nome { get; set; }
    public string Apelido { get; set; }
    public string Email { get; set; }
    public string IdUsuario { get; set; }
    public bool Inativo { get; set; }
    public List<PessoaModulo> Modulos { get; set; }
}
