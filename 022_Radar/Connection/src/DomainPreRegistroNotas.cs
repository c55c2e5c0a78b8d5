using Radar.API.Connection;

namespace Radar.API.Connection.Compras
{
    /// <summary>
    /// Handler for record type 2001 (PreRegistroNotas). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainPreRegistroNotas : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Compras.DomainType.PreRegistroNotas;
        }
    }
}
