namespace Radar.API.Connection.Producao
{
    /// <summary>
    /// Handler for record type 18002 (DomainType.Escala); the code must match its case in DomainFactory.
    /// </summary>
    public class DomainEscala : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Producao.DomainType.Escala;
        }
    }
}
