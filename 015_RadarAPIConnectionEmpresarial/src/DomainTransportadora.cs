/*
 * Gives DomainTransportadora domain type 6020, a flag mask from requested field names, and a
 * Dispose override. OnGetFlags starts at 32 and ORs in bit 1 for an extras field. Dispose runs
 * Dispose2, via Dispose1 when the flag is true, and then base.Dispose.
 */
using Radar.API.Connection;
using Radar.API.Model;
using System;
using System.Runtime.InteropServices;
namespace Radar.API.Connection.Empresarial;
public partial class DomainTransportadora : WKDomainBase
{
    protected override ulong OnGetFlags(string[] fields)
    {
        ulong num = 32u;
        if (fields == null)
        {
            // A null list returns 33, which is 32 | 1, the same as naming an extras field. An
            // empty array returns 32.
            return 33uL;
        }
        int num2 = 0;
        if (num2 < fields.Length)
        {
            do
            {
                string text = fields[num2];
                // The match ignores case under the invariant culture. A null entry or an unknown
                // name matches neither literal, and repeats change nothing.
                if (string.Compare(text, "InformacoesExtras", StringComparison.InvariantCultureIgnoreCase) == 0 || string.Compare(text, "AnotacoesGerais", StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    num |= 1;
                }
                num2++;
            }
            while (num2 < fields.Length);
        }
        GC.KeepAlive(this);
        return num;
    }
    protected override uint OnGetDomainType()
    {
        return 6020u;
    }
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                Dispose1();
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
                Dispose2();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
    private void Dispose1()
    {
        Dispose2();
    }
}
