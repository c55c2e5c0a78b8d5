/*
 * Gives DomainProduto domain type 6026 and turns a list of requested field names into a 64-bit
 * flag mask through OnGetFlags. Every result carries bit 0x10000000, and each recognised name ORs
 * in its own bit, with some names sharing one. A null list skips the scan and returns a fixed
 * mask. Disposal runs the empty Dispose2 step and then base.Dispose.
 */
using Radar.API.Connection;
using Radar.API.Model;
using System;
using System.Runtime.InteropServices;
namespace Radar.API.Connection.Empresarial;
public class DomainProduto : WKDomainBase
{
    private void Dispose2()
    {
    }
    public DomainProduto()
    {
    }
    protected override uint OnGetDomainType()
    {
        return 6026u;
    }
    protected override ulong OnGetFlags(string[] fields)
    {
        // This is the starting value. Names not tested below leave it unchanged, so an empty array
        // returns 268435456 alone.
        ulong num = 268435456u;
        if (fields == null)
        {
            // This constant is returned as is rather than built by the loop below.
            return 532033539uL;
        }
        string text;
        checked
        {
            int num2 = 0;
            if (num2 < fields.Length)
            {
                do
                {
                    text = fields[num2];
                    // The tests are independent and ignore case under the invariant culture. A
                    // null entry matches nothing, and a repeated name ORs the same bit again with
                    // no effect.
                    if (string.Compare(text, "Descricao", StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        num |= 1;
                    }
                    // Referencia and ReferenciasGrade both map to 4096 (0x1000), so asking for
                    // either or both gives the same mask.
                    if (string.Compare(text, "Referencia", StringComparison.InvariantCultureIgnoreCase) == 0 || string.Compare(text, "ReferenciasGrade", StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        num |= 4096;
                    }
                    if (string.Compare(text, "GradesInformacoesExtras", StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        // 0x82 sets two bits at once, 0x80 and 0x02. For example, {"Descricao",
                        // "GradesInformacoesExtras"} gives 0x10000000 | 1 | 0x82 = 0x10000083.
                        num |= 0x82;
                    }
                    if (string.Compare(text, "Kit", StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        num |= 0x200000;
                    }
                    // Embalagem and Dimensoes share bit 0x800000.
                    if (string.Compare(text, "Embalagem", StringComparison.InvariantCultureIgnoreCase) == 0 || string.Compare(text, "Dimensoes", StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        num |= 0x800000;
                    }
                    if (string.Compare(text, "InformacoesExtrasPorFiliais", StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        num |= 0x1000000;
                    }
                    if (string.Compare(text, "Fornecedores", StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        num |= 0x4000000;
                    }
                    if (string.Compare(text, "ComposicaoLocal", StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        num |= 0x8000000;
                    }
                    if (string.Compare(text, "AliquotasICMS", StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        num |= 0x20000;
                    }
                    if (string.Compare(text, "IPI", StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        num |= 0x100000;
                    }
                    if (string.Compare(text, "ProdutoPISCOFINS", StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        num |= 0x40000;
                    }
                    if (string.Compare(text, "TaxaConversao", StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        num |= 0x2000;
                    }
                    if (string.Compare(text, "Fotos", StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        num |= 0x2000000;
                    }
                    num2++;
                }
                while (num2 < fields.Length);
            }
            // Keeps this instance reachable until the mask is returned, so its finalizer cannot
            // run while the method is still executing.
            GC.KeepAlive(this);
            return num;
        }
    }
    /// <summary>
    /// Both branches run only the empty Dispose2, the true one through Dispose1. The finally blocks
    /// make base.Dispose run with the same flag even if that step throws.
    /// </summary>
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
