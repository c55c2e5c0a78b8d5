/*
 * Horario data model: recording metadata, code, name, a TipoDiaBase value, an Inativo flag and a
 * list of HorarioEntradaSaida records.
 */
using Radar.API.Model.Core;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Producao.Dados.Horario
{
    public class HorarioModel : WKBaseParaDados
    {
        public DateTime DataHoraGravacao { get; set; }
        public string IdGrupo { get; set; }
        public string IdUsuario { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public TipoDiaBase DiaBase { get; set; }
        public bool Inativo { get; set; }
        /// <summary>
        /// No initializer, so the list is null until assigned; each element holds four TimeOnly
        /// values.
        /// </summary>
        public List<HorarioEntradaSaida> HorariosEntradaSaida { get; set; }
    }
}
