namespace Radar.API.Connection.Producao
{
    /// <summary>
    /// Handler for record type 18008 (DomainType.FluxoProcesso); the code must match its case in DomainFactory.
    /// </summary>
    public class DomainFluxoProcesso : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Producao.DomainType.FluxoProcesso;
        }
    }
}
