using Radar.API.Connection;

namespace Radar.API.Connection.Gerenciador
{
    /// <summary>
    /// Handler for record type 12004 (Equipamento). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainEquipamento : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 12004u;
        }
    }
}
