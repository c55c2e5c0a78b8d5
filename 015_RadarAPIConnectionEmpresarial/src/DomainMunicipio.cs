/*
 * Gives DomainMunicipio the fixed domain type code 6002 and a Dispose override that chains
 * Dispose2 into base.Dispose.
 */
using Radar.API.Connection;
using Radar.API.Model;
using System.Runtime.InteropServices;
namespace Radar.API.Connection.Empresarial;
public partial class DomainMunicipio : WKDomainBase
{
    protected override uint OnGetDomainType()
    {
        return 6002u;
    }
    /// <summary>
    /// The true branch goes through Dispose1, which calls Dispose2. Each branch passes its own flag
    /// to base.Dispose inside finally, so the base runs even when Dispose2 throws.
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
