/*
 * Data model for a product category, holding Codigo and a separate CodigoProprio, plus its type,
 * description and inactive flag.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.CategoriaProduto
{
    public class CategoriaProdutoModel : WKBaseParaDados
    {
        public string Codigo { get; set; }

        public TipoCategoriaProduto Tipo { get; set; }

        public string CodigoProprio { get; set; }

        public string Descricao { get; set; }

        public bool Inativo { get; set; }
    }
}
