/// <summary>
/// Other half of WKRVINFSeDocument: which element of the municipal returns holds the authorised
/// NFS-e and its cancellation, chosen by the branch's IBGE city code.
/// </summary>
internal partial class WKRVINFSeDocument
{
    /// <summary>
    /// IBGE code of Curitiba, whose service (e-governe) marks its returns with CodigoAutenticidade.
    /// </summary>
    protected const uint IBGE_CURITIBA = 4106902;

    /// <summary>
    /// ABRASF returns carry the authorised note in CompNfse and the cancellation in Cancelamento.
    /// </summary>
    protected void CarregaNodesNFse()
    {
        this.m_sNodeAutorizacao = "CompNfse";
        this.m_sNodeCancelamento = "Cancelamento";
        this.m_bEhEGOVERNE = (this.m_lCodigoMunicipioIBGEFilial == IBGE_CURITIBA);
    }
}
