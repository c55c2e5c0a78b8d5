/*
 * Stores a defect with code, classification text and type, defect and solution text, and an
 * inactive flag. These mirror the fields DefeitoFiltro searches, but this model has no length
 * attributes.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Gerenciador.Dados.Enums;

namespace Radar.API.Model.Gerenciador.Dados.Defeito
{
    public class DefeitoModel : WKBaseParaDados
    {
        public string Codigo { get; set; }

        public string Classificacao { get; set; }

        public TipoClassificacao TipoClassificacao { get; set; }

        public string Defeito { get; set; }

        public string Solucao { get; set; }

        public bool Inativo { get; set; }
    }
}
