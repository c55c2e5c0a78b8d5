using Radar.API.Connection;

namespace Radar.API.Connection.Gerenciador
{
    /// <summary>
    /// Handler for record type 12005 (Defeito). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainDefeito : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 12005u;
        }
    }
}
