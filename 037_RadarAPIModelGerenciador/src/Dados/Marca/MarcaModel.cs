/*
 * Stores a brand with code, name and an inactive flag, the fields MarcaFiltro searches.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Dados.Marca
{
    public class MarcaModel : WKBaseParaDados
    {
        public string Codigo { get; set; }

        public string Nome { get; set; }

        public bool Inativo { get; set; }
    }
}
