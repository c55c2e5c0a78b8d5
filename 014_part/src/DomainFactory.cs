namespace Radar.API.Connection.Comercial
{
    /// <summary>
    /// Maps the Comercial record-type codes (Radar.API.Model.Comercial.DomainType, 1001-1006) to
    /// their handler classes; WKDomainFactory reaches it by name.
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
                case 1001u: { domainBase = new DomainNotaFiscal(); break; }
                case 1002u: { domainBase = new DomainPedido(); break; }
                case 1003u: { domainBase = new DomainAcompanhamentoPedidoSituacao(); break; }
                case 1004u: { domainBase = new DomainAcompanhamentoPedidoProcesso(); break; }
                case 1005u: { domainBase = new DomainAcompanhamentoPedidoFluxo(); break; }
                case 1006u: { domainBase = new DomainIntegracaoNotaFiscal(); break; }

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
