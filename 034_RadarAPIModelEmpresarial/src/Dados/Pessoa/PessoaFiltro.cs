/*
 * Person filter with Nome, Apelido, Email and IdUsuario strings and a FiltroAtivoInativo
 * situation.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Empresarial.Dados.Pessoa;

public class PessoaFiltro : WKBaseFiltro
{
    public string Nome { get; set; }
    public string Apelido { get; set; }
    public string Email { get; set; }
    public string IdUsuario { get; set; }
    public FiltroAtivoInativo Situacao { get; set; }
}
