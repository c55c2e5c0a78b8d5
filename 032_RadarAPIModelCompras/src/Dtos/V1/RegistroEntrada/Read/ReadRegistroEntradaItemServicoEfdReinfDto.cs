/*
 * Read record of double amounts and two lists whose element type is the process record declared
 * alongside it. No member is initialized, so both lists stay null until assigned.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read
{
    public record ReadRegistroEntradaItemServicoEfdReinfDto
    {
        public double RetencaoServSubcontratado { get; set; }
        public double RetencaoAjuizada { get; set; }
        public List<ReadRegistroEntradaItemServicoEfdReinfRetencaoAjuizadaProcessoDto> RetencaoAjuizadaProcessos { get; set; }
        public double ValorServicosInsalubridade15Anos { get; set; }
        public double ValorServicosInsalubridade20Anos { get; set; }
        public double ValorServicosInsalubridade25Anos { get; set; }
        public double AdicionalRetencaoInsalubridade { get; set; }
        public double AdicionalRetencaoAjuizada { get; set; }
        /// <summary>
        /// Shares the element type of RetencaoAjuizadaProcessos, and nothing ties either list to
        /// the neighbouring double amounts.
        /// </summary>
        public List<ReadRegistroEntradaItemServicoEfdReinfRetencaoAjuizadaProcessoDto> AdicionalRetencaoAjuizadaProcessos { get; set; }
    }
}
