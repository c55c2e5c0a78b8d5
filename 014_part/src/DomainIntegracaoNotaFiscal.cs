using Radar.API.Connection;

namespace Radar.API.Connection.Comercial
{
    /// <summary>
    /// Handler for record type 1006 (IntegracaoNotaFiscal). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainIntegracaoNotaFiscal : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 1006u;
        }
    }
}
