using Radar.API.Connection;

namespace Radar.API.Connection.Estoque
{
    /// <summary>
    /// Handler for record type 7001 (LocalArmazenagem). The code returned below must match its case
    /// in DomainFactory.
    /// </summary>
    public class DomainLocalArmazenagem : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 7001u;
        }
    }
}
