/*
 * MotivoPerdaDefeito data model with code, description, group id, an Inativo flag, a
 * TipoEspeciePerdaDefeito value and linked process ids.
 */
using Radar.API.Model.Core;
using System.Collections.Generic;

namespace Radar.API.Model.Producao.Dados.MotivoPerdaDefeito
{
    public class MotivoPerdaDefeitoModel : WKBaseParaDados
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string IdGrupo { get; set; }
        /// <summary>
        /// A list of string ids, not objects; null until assigned.
        /// </summary>
        public List<string> IdsProcesso { get; set; }
        public bool Inativo { get; set; }
        public TipoEspeciePerdaDefeito Especie { get; set; }
    }
}
