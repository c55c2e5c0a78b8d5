using Radar.API.Connection;

namespace Radar.API.Connection.Compras
{
    /// <summary>
    /// Handler for record type 2004 (Cotacao). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainCotacao : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Compras.DomainType.Cotacao;
        }
    }
}
