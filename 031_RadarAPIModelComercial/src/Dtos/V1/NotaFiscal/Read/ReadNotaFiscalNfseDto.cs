/*
 * Read-only view of a service invoice: settable text, number, timestamp and status-flag properties
 * with no logic, compared by record value equality.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalNfseDto
{
    /// <summary>
    /// Strings have no initializer, so they stay null until set.
    /// </summary>
    public string ChaveAcesso { get; set; }
    public long NumeroNfse { get; set; }
    public string ProtocoloNfse { get; set; }
    public string ProtocoloCancelamentoNfse { get; set; }
    /// <summary>
    /// Unsigned, unlike NumeroNfse, so it cannot hold negative values.
    /// </summary>
    public ulong NumeroLote { get; set; }
    public DateTime DataHoraEmissaoNfse { get; set; }
    public string CodigoVerificacao { get; set; }
    public string SerieNfse { get; set; }
    public string Url { get; set; }
    /// <summary>
    /// Each status flag is set on its own and defaults to false.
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
