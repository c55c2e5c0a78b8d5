/*
 * Service-note state: identifiers, protocols, lot number, emission time and URL, followed by
 * booleans for the generation, rejection, cancellation and distribution steps.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalNfse
    {
        public string ChaveAcesso { get; set; }
        /// <summary>
        /// NumeroNfse is a signed long while NumeroLote is a ulong, so copying one into the other
        /// needs an explicit cast.
        /// </summary>
        public long NumeroNfse { get; set; }
        public string ProtocoloNfse { get; set; }
        public string ProtocoloCancelamentoNfse { get; set; }
        public ulong NumeroLote { get; set; }
        public DateTime DataHoraEmissaoNfse { get; set; }
        public string CodigoVerificacao { get; set; }
        public string SerieNfse { get; set; }
        public string Url { get; set; }
        /// <summary>
        /// Each flag is stored on its own, and nothing in this class stops two of them from being
        /// true at once.
        /// </summary>
        public bool NfseGerada { get; set; }
        public bool NfseRejeitada { get; set; }
        public bool NfseCancelada { get; set; }
        public bool GeracaoNfseSolicitada { get; set; }
        public bool CancelamentoNfseSolicitado { get; set; }
        public bool CancelamentoNfseRejeitado { get; set; }
        public bool CancelamentoNfsePorSubstituicaoSolicitado { get; set; }
        public bool CancelamentoNfseAdnSolicitado { get; set; }
        public bool NfseDistribuida { get; set; }
    }
}
