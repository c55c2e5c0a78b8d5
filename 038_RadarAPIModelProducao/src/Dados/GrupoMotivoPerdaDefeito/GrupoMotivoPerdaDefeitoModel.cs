/*
 * GrupoMotivoPerdaDefeito data model on WKBaseParaDados holding Codigo, Descricao and IdGrupo
 * strings, each null until assigned.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Producao.Dados.GrupoMotivoPerdaDefeito
{
    public class GrupoMotivoPerdaDefeitoModel : WKBaseParaDados
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }

        public string IdGrupo { get; set; }
    }
}
