namespace Radar.API.Connection;

/// <summary>
/// The part of WKBaseParaRotinas that opens the core's routine base (the access objects of the
/// modules) on Inicializa and closes it on Finaliza.
/// </summary>
public partial class WKBaseParaRotinas
{
    protected override unsafe int OnInicializa()
    {
        var ret = base.OnInicializa();
        if (ret != 0)
            return ret;
        FreeNative();
        m_pWKBaseParaRotinas = NativeMethods.VALTANOBaseParaRotinas_New(GetIWKDF_Profiler());
        return 0;
    }

    protected override int OnFinaliza()
    {
        FreeNative();
        return base.OnFinaliza();
    }

    private unsafe void FreeNative()
    {
        var ptr = m_pWKBaseParaRotinas;
        if (ptr != null)
        {
            m_pWKBaseParaRotinas = null;
            NativeMethods.VALTANOBaseParaRotinas_Release(ptr);
        }
    }
}
