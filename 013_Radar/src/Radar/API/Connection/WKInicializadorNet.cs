/*
 * Adds a start/stop lifecycle on top of WKProfilerEmpresa. Each Inicializa overload finalizes
 * first, sets the profiler, then runs the OnInicializa hook. A result of 0 means success; any
 * other code triggers Finaliza and is returned. Disposal runs Finaliza before the base disposal,
 * and the finally blocks make the base disposal run even if Finaliza throws.
 */
using System;
using Radar.API.Model;

namespace Radar.API.Connection;

public class WKInicializadorNet : WKProfilerEmpresa, IWKInicializadorNet
{
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                Finaliza();
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            try
            {
                Finaliza();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }


    /// <summary>
    /// Opens a new profiler for the company, user and session, then starts like the other
    /// overloads.
    /// </summary>
    public virtual int Inicializa(string empresa, UInt32 usuario, UInt32 numeroSessao)
    {
        // Finaliza runs even when nothing was started, so OnFinaliza overrides must accept being
        // called in that state.
        Finaliza();

        SetProfiler(empresa, usuario, numeroSessao);
        var ret = OnInicializa();
        if (ret != 0)
        {
            Finaliza();
            return ret;
        }

        return 0;
    }

    public virtual unsafe int Inicializa(IWKProfilerEmpresa profiler)
    {
        // Reuses the pointer overload with the other profiler's native pointer.
        var result = Inicializa(profiler.GetIWKDF_Profiler());
        GC.KeepAlive(this);
        return result;
    }

    public virtual unsafe int Inicializa(IWKDF_Profiler* pIProfiler)
    {
        Finaliza();

        SetProfiler(pIProfiler);
        //retorna 0 se deu certo
        var ret = OnInicializa();
        if (ret != 0)
        {
            Finaliza();
            return ret;
        }

        return 0;
    }

    public virtual int Finaliza()
    {
        return OnFinaliza();
    }

    protected virtual int OnInicializa()
    {
        return 0;
    }

    protected virtual int OnFinaliza()
    {
        return 0;
    }
}
