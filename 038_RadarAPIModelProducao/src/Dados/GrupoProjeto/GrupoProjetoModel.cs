/*
 * GrupoProjeto data model holding Codigo, Descricao and IdGrupo strings on top of WKBaseParaDados.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Producao.Dados.GrupoProjeto
{
    public class GrupoProjetoModel : WKBaseParaDados
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }

        public string IdGrupo { get; set; }
    }
}
