/*
 * Holds a native VALTANOProfilerEmpresa pointer that starts as null and is set through
 * SetProfiler, and hands it out cast to IWKDF_Profiler*. Both dispose paths end in
 * DisposeUnManagedResources.
 */
using System;

namespace Radar.API.Connection;

public partial class WKProfilerEmpresa : IWKProfilerEmpresa, IDisposable
{
    private unsafe VALTANOProfilerEmpresa* m_pIProfiler;

    public unsafe WKProfilerEmpresa(IWKDF_Profiler* pIProfiler)
    {
        m_pIProfiler = null;
        SetProfiler(pIProfiler);
    }

    public unsafe WKProfilerEmpresa()
    {
        m_pIProfiler = null;
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
            DisposeManagedResources();
        else
            DisposeUnManagedResources();
    }

    private void DisposeManagedResources()
    {
        DisposeUnManagedResources();
    }

    public virtual unsafe IWKDF_Profiler* GetIWKDF_Profiler()
    {
        // Returns the stored pointer reinterpreted as IWKDF_Profiler*, with no KeepAlive.
        return (IWKDF_Profiler*)m_pIProfiler;
    }

    public virtual unsafe void SetProfiler(IWKProfilerEmpresa profiler)
    {
        // Takes the other profiler's native pointer and passes it to the pointer overload.
        SetProfiler(profiler.GetIWKDF_Profiler());
        GC.KeepAlive(this);
    }
}
