/*
 * A storage location record on top of WKBaseParaDadosRalviRia: code, classification, name, branch,
 * location type, storage kinds and an inactive flag.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Estoque.Dados.LocalArmazenagem
{
    public class LocalArmazenagemModel : WKBaseParaDadosRalviRia
    {
        public string Codigo { get; set; }
        public string Classificacao { get; set; }
        public string Nome { get; set; }
        public string IdFilial { get; set; }
        public TipoLocalArmazenagem Tipo { get; set; }
        /// <summary>
        /// Bit flags, so a location can hold several storage kinds, e.g. ConsumoProprio|Expedicao =
        /// 3.
        /// </summary>
        public TipoEstocagem TipoEstocagem { get; set; }
        public bool Inativo { get; set; }
    }
}
