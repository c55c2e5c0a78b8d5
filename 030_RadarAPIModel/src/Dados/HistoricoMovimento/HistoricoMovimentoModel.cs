/*
 * Mutable record holding an id and a list of complement strings.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Dados.HistoricoMovimento
{
    public record HistoricoMovimentoModel
    {
        public string Id { get; set; }
        /// <summary>
        /// Record equality compares this list by reference, not by its contents.
        /// </summary>
        public List<string> Complementos { get; set; }
    }
}
