using Radar.API.Connection;

namespace Radar.API.Connection.Gerenciador
{
    /// <summary>
    /// Handler for record type 12013 (NotaFiscalContrato). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainNotaFiscalContrato : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 12013u;
        }
    }
}
