/*
 * GrupoEscala data model carrying recording time, user, group, code and name; DataHoraGravacao is
 * DateTime.MinValue until set.
 */
using Radar.API.Model.Core;
using System;

namespace Radar.API.Model.Producao.Dados.GrupoEscala
{
    public class GrupoEscalaModel : WKBaseParaDados
    {
        public DateTime DataHoraGravacao { get; set; }
        public string IdUsuario { get; set; }
        public string IdGrupo { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
    }
}
