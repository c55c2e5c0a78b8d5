using System;

namespace Radar.API.Connection;

/// <summary>
/// The part of WKDadosErro that owns the core's error record and its message.
/// </summary>
public partial class WKDadosErro
{
    /// <summary>
    /// An error record without error (TemErro is false until a message or error is set).
    /// </summary>
    public unsafe WKDadosErro()
    {
        m_pDadosErro = NativeMethods.VALTANODadosDF_Erro_New();
    }

    ~WKDadosErro()
    {
        Dispose(false);
    }

    public override string Message => GetMensagem();

    public unsafe string GetMensagem()
    {
        var result = m_pDadosErro == null ? string.Empty : NativeMethods.VALTANODadosDF_Erro_GetMensagem(m_pDadosErro);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Sets the message; a message makes this an error, an empty one clears it. Returns this so
    /// the setters can be chained.
    /// </summary>
    public unsafe WKDadosErro SetMensagem(string mensagem)
    {
        NativeMethods.VALTANODadosDF_Erro_SetMensagem(m_pDadosErro, mensagem);
        GC.KeepAlive(this);
        return this;
    }

    private unsafe void DisposeUnManagedResources()
    {
        var ptr = m_pDadosErro;
        if (ptr != null)
        {
            m_pDadosErro = null;
            NativeMethods.VALTANODadosDF_Erro_Release(ptr);
        }
    }
}
