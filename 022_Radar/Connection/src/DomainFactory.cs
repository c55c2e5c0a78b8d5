namespace Radar.API.Connection.Compras
{
    /// <summary>
    /// Maps the Compras record-type codes (Radar.API.Model.Compras.DomainType, 2001-2004) to their handler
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
                case (uint)Model.Compras.DomainType.PreRegistroNotas: { domainBase = new DomainPreRegistroNotas(); break; }
                case (uint)Model.Compras.DomainType.OrdemCompra: { domainBase = new DomainOrdemCompra(); break; }
                case (uint)Model.Compras.DomainType.RegistroEntrada: { domainBase = new DomainRegistroEntrada(); break; }
                case (uint)Model.Compras.DomainType.Cotacao: { domainBase = new DomainCotacao(); break; }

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
