/*
 * Data model for a TELVOZO category with the same shape as CategoriaProdutoModel, except Tipo uses
 * TipoCategoriaTELVOZO.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.CategoriaTELVOZO
{
    public class CategoriaTELVOZOModel : WKBaseParaDados
    {
        public string Codigo { get; set; }

        public TipoCategoriaTELVOZO Tipo { get; set; }

        public string CodigoProprio { get; set; }

        public string Descricao { get; set; }

        public bool Inativo { get; set; }
    }
}
