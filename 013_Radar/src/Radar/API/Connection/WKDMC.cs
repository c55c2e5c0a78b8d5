/*
 * Wraps one native REG_WKDMC record, reached through m_pRegDmc, and forwards each getter and
 * setter to a Module1 call. Setters return this, so calls can be chained. Both constructors chain
 * to the parameterless constructor and then set the id. If that step throws, they dispose the
 * instance so the record is freed before the exception escapes. Each call that hands the pointer
 * to native code is followed by GC.KeepAlive(this), which keeps the wrapper reachable until the
 * call returns.
 */
using System;

namespace Radar.API.Connection;

public partial class WKDMC : IDisposable
{
    /// <summary>
    /// Owned by this instance and set to null once DisposeUnManagedResources frees it; after that,
    /// the instance methods still pass it to Module1 without a check.
    /// </summary>
    private unsafe REG_WKDMC* m_pRegDmc;

    public unsafe WKDMC(string id)
        : this()
    {
        var ok = false;
        try
        {
            ulong i = 0;
            // A failed parse leaves i at 0, so "42" gives id 42 while null, "abc" or "-1" all give
            // id 0.
            ulong.TryParse(id, out i);
            Module1.ddrv(m_pRegDmc, i);
            GC.KeepAlive(this);
            ok = true;
        }
        finally
        {
            // ok stays false only if ddrv threw, so the record is released only on failure.
            if (!ok)
                Dispose();
        }
    }

    public unsafe WKDMC(ulong id)
        : this()
    {
        var ok = false;
        try
        {
            Module1.ddrv(m_pRegDmc, id);
            GC.KeepAlive(this);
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
        // Both branches end in DisposeUnManagedResources, so disposing and finalizing free the
        // record the same way.
        if (disposing)
            DisposeManagedResources();
        else
            DisposeUnManagedResources();
    }

    private void DisposeManagedResources()
    {
        DisposeUnManagedResources();
    }

    private unsafe void DisposeUnManagedResources()
    {
        var ptr = m_pRegDmc;
        // Nulling the field after delete makes a repeated Dispose do nothing.
        if (ptr != null)
        {
            Module1.delete(ptr, 8uL);
            m_pRegDmc = null;
        }
    }

    public unsafe WKDMC SetPonteiro(uint ulPonteiro)
    {
        Module1.ddsa(m_pRegDmc, ulPonteiro);
        GC.KeepAlive(this);
        return this;
    }

    public unsafe WKDMC SetChaveComposta(uint ulChaveComposta, REG_WKDMC.MOVIMENTOS_DMC nModulo)
    {
        // ddry returns a record pointer, and the module is set on that returned pointer rather
        // than on m_pRegDmc.
        var pReg_WKDMC = Module1.ddry(m_pRegDmc, ulChaveComposta);
        Module1.ddrz(pReg_WKDMC, nModulo);
        GC.KeepAlive(this);
        return this;
    }

    public unsafe uint GetPonteiro()
    {
        var result = Module1.ddrx(m_pRegDmc);
        GC.KeepAlive(this);
        return result;
    }

    public unsafe uint GetChaveComposta()
    {
        var result = Module1.ddrw(m_pRegDmc);
        GC.KeepAlive(this);
        return result;
    }

    public unsafe WKDMC SetId(ulong id)
    {
        Module1.ddrv(m_pRegDmc, id);
        GC.KeepAlive(this);
        return this;
    }

    public unsafe ulong GetId()
    {
        var result = Module1.ddru(m_pRegDmc);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Makes the same ddsa call as SetPonteiro.
    /// </summary>
    public unsafe WKDMC SetDMC(uint ulPonteiro)
    {
        Module1.ddsa(m_pRegDmc, ulPonteiro);
        GC.KeepAlive(this);
        return this;
    }

    /// <summary>
    /// Returns the raw pointer without KeepAlive, so it stays valid only while this wrapper is
    /// alive and not disposed.
    /// </summary>
    public unsafe REG_WKDMC* GetDMC()
    {
        return m_pRegDmc;
    }

    public static string ToStringId(uint ulPonteiro)
    {
        var id = ToId(ulPonteiro);
        // An id of 0 means no id and yields null rather than "0".
        if (id == 0L)
            return null;
        ulong i = id;
        return i.ToString();
    }

    public static unsafe string ToStringId(REG_WKDMC* regDmc)
    {
        var id = Module1.ddru(regDmc);
        if (id == 0L)
            return null;
        ulong i = id;
        return i.ToString();
    }

    public unsafe string ToStringId()
    {
        var id = Module1.ddru(m_pRegDmc);
        var result = id == 0L ? null : ((ulong)id).ToString();
        GC.KeepAlive(this);
        return result;
    }

    public unsafe bool EhValido()
    {
        var result = Module1.ddrt(m_pRegDmc);
        GC.KeepAlive(this);
        return result;
    }

    public static ulong ToId(string id)
    {
        ulong i = 0;
        ulong.TryParse(id, out i);
        return i;
    }

    public static unsafe ulong ToId(REG_WKDMC* regDmc)
    {
        return Module1.ddru(regDmc);
    }

    public static REG_WKDMC ToDmc(string id, string sNomeCampo)
    {
        return ToDmc(id, false, sNomeCampo);
    }

    /// <summary>
    /// Builds a temporary WKDMC for the id, reads the field and disposes the WKDMC exactly once:
    /// inside finally if the read throws, otherwise after the try.
    /// </summary>
    public static unsafe uint ToPonteiro(ulong id)
    {
        WKDMC wkdmc = new WKDMC(id);
        var ok = false;
        uint result;
        try
        {
            result = Module1.ddrx(wkdmc.m_pRegDmc);
            GC.KeepAlive(wkdmc);
            ok = true;
        }
        finally
        {
            if (!ok)
                ((IDisposable)wkdmc).Dispose();
        }

        ((IDisposable)wkdmc).Dispose();
        return result;
    }

    /// <summary>
    /// Same temporary-record pattern as ToPonteiro, but it reads the composite key.
    /// </summary>
    public static unsafe uint ToChaveComposta(ulong id)
    {
        WKDMC wkdmc = new WKDMC(id);
        var ok = false;
        uint result;
        try
        {
            result = Module1.ddrw(wkdmc.m_pRegDmc);
            GC.KeepAlive(wkdmc);
            ok = true;
        }
        finally
        {
            if (!ok)
                ((IDisposable)wkdmc).Dispose();
        }

        ((IDisposable)wkdmc).Dispose();
        return result;
    }
}
