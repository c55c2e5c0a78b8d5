using Radar.API.Connection;
using System.Runtime.InteropServices;
namespace Radar.API.Connection.Empresarial;
/// <summary>
/// Handler for record type 6017. The code returned below must match its case in DomainFactory.
/// </summary>
public class DomainCliente : WKDomainBase
{
    /// <summary>
    /// Holds nothing to release, so both dispose paths only reach the base class.
    /// </summary>
    private void Dispose2()
    {
    }
    public DomainCliente()
    {
    }
    /// <summary>
    /// Type code that identifies the customer record kind to the base class.
    /// </summary>
    protected override uint OnGetDomainType()
    {
        return 6017u;
    }
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                Dispose2();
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
}
