/*
 * Projeto record data: an inactive flag plus nullable name, code and the id of its client, as
 * strings.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Dados.Projeto
{
    public class ProjetoModel : WKBaseParaDados
    {
        public bool Inativo { get; set; }
        public string? Nome { get; set; }
        public string? Codigo { get; set; }
        public string? IdCliente { get; set; }
    }
}
