namespace Radar.API.Connection.Estoque
{
    /// <summary>
    /// Maps the Estoque record-type codes (Radar.API.Model.Estoque.DomainType, 7001-7002) to their
    /// handler classes; WKDomainFactory reaches it by name.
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
                case 7001u: { domainBase = new DomainLocalArmazenagem(); break; }
                case 7002u: { domainBase = new DomainMovimentoEstoque(); break; }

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
