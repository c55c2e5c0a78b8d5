using Radar.API.Connection;

namespace Radar.API.Connection.Gerenciador
{
    /// <summary>
    /// Handler for record type 12001 (Projeto). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainProjeto : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 12001u;
        }
    }
}
