/// <summary>
/// Other half of CChamaWebService: the stop test that Executar makes before each retry.
/// </summary>
internal abstract partial class CChamaWebService
{
    /// <summary>
    /// True once the run was marked aborted; Executar then rethrows the error at once instead of
    /// trying again.
    /// </summary>
    protected bool Abortar()
    {
        return m_bExecucaoAbortada;
    }
}
