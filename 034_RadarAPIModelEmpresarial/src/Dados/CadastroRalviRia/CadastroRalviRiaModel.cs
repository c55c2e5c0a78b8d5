/*
 * Data model for a CadastroRalviRia entry: the TipoProcesso it belongs to, its
 * CampoCadastroRalviRiaModel entries and an inactive flag.
 */
using System.Collections.Generic;
using Radar.API.Model.Core;
using Radar.API.Model.Dados.RalviRia;

namespace Radar.API.Model.Empresarial.Dados.CadastroRalviRia
{
    public class CadastroRalviRiaModel : WKBaseParaDados
    {
        public TipoProcesso Processo { get; set; }

        /// <summary>
        /// The property has no initializer, so it is null until a caller assigns a list.
        /// </summary>
        public List<CampoCadastroRalviRiaModel> Campos { get; set; }

        public bool Inativo { get; set; }
    }
}
