/*
 * Collects errors as (index, WKDadosErro) pairs in the order they are added, and allows repeated
 * indexes. The list is created on the first add. Until then, TemErro and RemoveTodos treat the
 * null list as empty, while GetErros returns null.
 */
using System;
using System.Collections.Generic;

namespace Radar.API.Connection;

public class WKDadosErroAcumulado : Exception, IDisposable
{
    private List<Tuple<long, WKDadosErro>> Erros;

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            DisposeManagedResources();
            return;
        }

        DisposeUnManagedResources();
    }

    private void DisposeManagedResources()
    {
        DisposeUnManagedResources();
    }

    private void DisposeUnManagedResources()
    {
    }

    public void RemoveTodos()
    {
        // Clear drops the pairs without disposing the WKDadosErro objects they hold.
        Erros?.Clear();
        GC.KeepAlive(this);
    }

    public unsafe void AdicionaErro(long idxErro, VALTANODadosDF_Erro* erro)
    {
        // Copies the native error into a new WKDadosErro before storing it.
        AdicionaErro(idxErro, new WKDadosErro(erro));
    }

    public void AdicionaErro(long idxErro, WKDadosErro erro)
    {
        if (Erros == null)
            Erros = new List<Tuple<long, WKDadosErro>>();
        Erros.Add(new Tuple<long, WKDadosErro>(idxErro, erro));
        GC.KeepAlive(this);
    }

    public bool TemErro()
    {
        var result = Erros != null && Erros.Count > 0;
        GC.KeepAlive(this);
        return result;
    }

    public IReadOnlyCollection<Tuple<long, WKDadosErro>> GetErros()
    {
        return Erros;
    }
}
