using Radar.API.Connection;

namespace Radar.API.Connection.Gerenciador
{
    /// <summary>
    /// Handler for record type 12009 (Contrato). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainContrato : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 12009u;
        }
    }
}
