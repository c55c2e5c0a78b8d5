using Radar.API.Connection;

namespace Radar.API.Connection.Gerenciador
{
    /// <summary>
    /// Handler for record type 12010 (Medicao). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainMedicao : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 12010u;
        }
    }
}
