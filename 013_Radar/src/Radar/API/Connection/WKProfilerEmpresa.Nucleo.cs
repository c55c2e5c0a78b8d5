using System;
using Radar.API.Model.Dados;

namespace Radar.API.Connection;

/// <summary>
/// The part of WKProfilerEmpresa that holds the core's company profiler (company, user and
/// session of a sign-in). The native profiler is reference counted: wrappers that share it each
/// hold one reference and release it on Dispose.
/// </summary>
public partial class WKProfilerEmpresa
{
    /// <summary>
    /// Profiler of the credentials of a signed-in caller (from its token).
    /// </summary>
    public WKProfilerEmpresa(WKCredentials credentials)
        : this()
    {
        SetProfiler(credentials.Empresa, credentials.IdUsuario, credentials.NumeroSessao);
    }

    ~WKProfilerEmpresa()
    {
        Dispose(false);
    }

    public virtual unsafe void SetProfiler(string empresa, UInt64 usuario, UInt64 numeroSessao)
    {
        var pNovo = NativeMethods.VALTANOProfilerEmpresa_New(empresa, usuario, numeroSessao);
        DisposeUnManagedResources();
        m_pIProfiler = pNovo;
        GC.KeepAlive(this);
    }

    public virtual unsafe void SetProfiler(IWKDF_Profiler* pIProfiler)
    {
        if (pIProfiler == (IWKDF_Profiler*)m_pIProfiler)
            return;
        NativeMethods.IWKDF_Profiler_AddRef(pIProfiler);
        DisposeUnManagedResources();
        m_pIProfiler = (VALTANOProfilerEmpresa*)pIProfiler;
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Null while no profiler is set.
    /// </summary>
    public virtual unsafe string GetEmpresa()
    {
        var result = m_pIProfiler == null ? null : NativeMethods.VALTANOProfilerEmpresa_GetEmpresa(m_pIProfiler);
        GC.KeepAlive(this);
        return result;
    }

    public virtual unsafe UInt64 GetUsuario()
    {
        var result = m_pIProfiler == null ? 0UL : NativeMethods.VALTANOProfilerEmpresa_GetUsuario(m_pIProfiler);
        GC.KeepAlive(this);
        return result;
    }

    public virtual unsafe UInt64 GetNumeroSessao()
    {
        var result = m_pIProfiler == null ? 0UL : NativeMethods.VALTANOProfilerEmpresa_GetNumeroSessao(m_pIProfiler);
        GC.KeepAlive(this);
        return result;
    }

    private unsafe void DisposeUnManagedResources()
    {
        var ptr = m_pIProfiler;
        if (ptr != null)
        {
            m_pIProfiler = null;
            NativeMethods.IWKDF_Profiler_Release((IWKDF_Profiler*)ptr);
        }
    }
}
