using Radar.API.Connection;

namespace Radar.API.Connection.Contabil
{
    /// <summary>
    /// Handler for record type 4001 (LancamentoContabil). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainLancamentoContabil : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Contabil.DomainType.LancamentoContabil;
        }
    }
}
