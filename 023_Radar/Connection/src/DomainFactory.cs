namespace Radar.API.Connection.Contabil
{
    /// <summary>
    /// Maps the Contabil record-type codes (Radar.API.Model.Contabil.DomainType, 4001) to their handler
    /// classes; WKDomainFactory reaches it by name.
    /// </summary>
    public class DomainFactory
    {
        /// <summary>
        /// Returns a new handler on every call; the caller owns and disposes it. Any other code
        /// returns null.
        /// </summary>
        public static WKDomainBase GetDomain(uint ulType)
        {
            WKDomainBase domainBase;

            switch (ulType)
            {
                case (uint)Model.Contabil.DomainType.LancamentoContabil: { domainBase = new DomainLancamentoContabil(); break; }

                default:
                {
                    domainBase = null;
                    break;
                }
            }
            return domainBase;
        }
    }
}
