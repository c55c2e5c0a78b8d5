using Radar.API.Connection;

namespace Radar.API.Connection.Gerenciador
{
    /// <summary>
    /// Handler for record type 12002 (Faixa). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainFaixa : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 12002u;
        }
    }
}
