/*
 * Escala data model on WKBaseParaDados: recording metadata, identity fields, an Inativo flag and
 * two child lists, SemanaEscala entries and ExcecaoEscala dated entries.
 */
using Radar.API.Model.Core;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Producao.Dados.Escala
{
    public class EscalaModel : WKBaseParaDados
    {
        public DateTime DataHoraGravacao { get; set; }
        public string IdUsuario { get; set; }
        public string IdGrupo { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public bool Inativo { get; set; }
        /// <summary>
        /// Neither list has an initializer, so both stay null until assigned.
        /// </summary>
        public List<SemanaEscala> Semana { get; set; }
        public List<ExcecaoEscala> Excecao { get; set; }
    }

    /// <summary>
    /// A record, so two exceptions with equal Data, IdHorario and DiaUtil compare equal.
    /// </summary>
    public record ExcecaoEscala
    {
        public DateOnly Data { get; set; }
        public string IdHorario { get; set; }
        public bool DiaUtil { get; set; }
    }
}
