/*
 * Record with string and enum data for a read-side NFe view: ChaveAcesso, TipoEmissao and Status
 * enums, protocol strings, and the EPEC and contingency fields.
 */
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;
using System;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read
{
    public record ReadNotaFiscalNfeDto
    {
        public string ChaveAcesso { get; set; }
        public TipoEmissaoNfeDto TipoEmissao { get; set; }
        public TipoStatusNfeDto Status { get; set; }
        public string ProtocoloAutorizacao { get; set; }
        public string ProtocoloAutorizacaoEpec { get; set; }
        public string ProtocoloCancelamentoInutilizacao { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so when no value is assigned it reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime DataAutorizacaoEpec { get; set; }
        public DateTime DataEntradaContingencia { get; set; }
        public string JustificativaContingencia { get; set; }
    }
}
