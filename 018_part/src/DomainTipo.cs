using Radar.API.Connection;

namespace Radar.API.Connection.Gerenciador
{
    /// <summary>
    /// Handler for record type 12006 (Tipo). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainTipo : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 12006u;
        }
    }
}
