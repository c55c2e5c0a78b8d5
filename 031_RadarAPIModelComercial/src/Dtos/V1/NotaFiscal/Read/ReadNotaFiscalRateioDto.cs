/*
 * Record with IdFilial and IdClassificacao string ids, decimal Quantidade and Valor, and nested
 * relationship records.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read
{
    public record ReadNotaFiscalRateioDto
    {
        public string IdFilial { get; set; }
        public string IdClassificacao { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// No initializer, so it stays null unless the caller assigns a list.
        /// </summary>
        public List<ReadNotaFiscalRelacionamentoGerencialDto> RelacionamentosGerenciais { get; set; }
    }
}
