/*
 * Wraps a native VALTANODadosDF_Erro record through m_pDadosErro. Because it is an Exception, it
 * can be thrown carrying that record. Constructors chain to the parameterless constructor, then
 * fill in a message or copy error data, and dispose the instance if that step throws. Calls into
 * Module1 are followed by GC.KeepAlive(this) so the wrapper stays reachable during them.
 */
using System;

namespace Radar.API.Connection;

public partial class WKDadosErro : Exception, IDisposable
{
    private unsafe VALTANODadosDF_Erro* m_pDadosErro;

    public WKDadosErro(string mensagem)
        : this()
    {
        var ok = false;
        try
        {
            SetMensagem(mensagem);
            ok = true;
        }
        finally
        {
            if (!ok)
                Dispose();
        }
    }

    public unsafe WKDadosErro(VALTANODadosDF_Erro* dadosErro)
        : this()
    {
        var ok = false;
        try
        {
            SetErro(dadosErro);
            ok = true;
        }
        finally
        {
            if (!ok)
                Dispose();
        }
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

    public unsafe void LimpaErro()
    {
        Module1.ddto(m_pDadosErro);
        GC.KeepAlive(this);
    }

    public unsafe VALTANODadosDF_Erro* GetErro()
    {
        return m_pDadosErro;
    }

    public unsafe WKDadosErro SetErro(VALTANODadosDF_Erro* dadosErro)
    {
        // The wrapper's own record is the first argument and the source record is the second.
        Module1.ddso(m_pDadosErro, dadosErro);
        GC.KeepAlive(this);
        return this;
    }

    public unsafe bool TemErro()
    {
        // Any nonzero result from ddta counts as an error.
        var result = Module1.ddta(m_pDadosErro) != 0;
        GC.KeepAlive(this);
        return result;
    }
}
