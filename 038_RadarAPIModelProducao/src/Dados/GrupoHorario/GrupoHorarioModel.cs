/*
 * GrupoHorario data model with the same five fields as GrupoEscalaModel; DataHoraGravacao is
 * DateTime.MinValue until set.
 */
using Radar.API.Model.Core;
using System;

namespace Radar.API.Model.Producao.Dados.GrupoHorario
{
    public class GrupoHorarioModel : WKBaseParaDados
    {
        public DateTime DataHoraGravacao { get; set; }
        public string IdGrupo { get; set; }
        public string IdUsuario { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
    }
}
