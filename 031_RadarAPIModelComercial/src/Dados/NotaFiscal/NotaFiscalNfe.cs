/*
 * Electronic-note state: the access key, the emission mode and status flags, the authorization and
 * cancellation protocols, and contingency data.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalNfe
    {
        public string ChaveAcesso { get; set; }
        public Enums.TipoEmissaoNfe TipoEmissao { get; set; }
        public Enums.TipoStatusNfe Status { get; set; }
        public string ProtocoloAutorizacao { get; set; }
        public string ProtocoloAutorizacaoEpec { get; set; }
        public string ProtocoloCancelamentoInutilizacao { get; set; }
        /// <summary>
        /// Neither DateTime here is nullable, so an unset date reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime DataAutorizacaoEpec { get; set; }
        public DateTime DataEntradaContingencia { get; set; }
        public string JustificativaContingencia { get; set; }
    }
}
