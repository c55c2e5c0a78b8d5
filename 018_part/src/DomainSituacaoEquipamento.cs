using Radar.API.Connection;

namespace Radar.API.Connection.Gerenciador
{
    /// <summary>
    /// Handler for record type 12003 (SituacaoEquipamento). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainSituacaoEquipamento : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 12003u;
        }
    }
}
