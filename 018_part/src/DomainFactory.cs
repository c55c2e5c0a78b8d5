namespace Radar.API.Connection.Gerenciador
{
    /// <summary>
    /// Maps the Gerenciador record-type codes (Radar.API.Model.Gerenciador.DomainType, 12001-12013) to their handler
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
                case 12001u: { domainBase = new DomainProjeto(); break; }
                case 12002u: { domainBase = new DomainFaixa(); break; }
                case 12003u: { domainBase = new DomainSituacaoEquipamento(); break; }
                case 12004u: { domainBase = new DomainEquipamento(); break; }
                case 12005u: { domainBase = new DomainDefeito(); break; }
                case 12006u: { domainBase = new DomainTipo(); break; }
                case 12007u: { domainBase = new DomainMarca(); break; }
                case 12008u: { domainBase = new DomainModelo(); break; }
                case 12009u: { domainBase = new DomainContrato(); break; }
                case 12010u: { domainBase = new DomainMedicao(); break; }
                case 12011u: { domainBase = new DomainEventoContrato(); break; }
                case 12012u: { domainBase = new DomainIncidencia(); break; }
                case 12013u: { domainBase = new DomainNotaFiscalContrato(); break; }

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
