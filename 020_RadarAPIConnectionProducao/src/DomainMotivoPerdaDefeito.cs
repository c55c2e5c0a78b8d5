namespace Radar.API.Connection.Producao
{
    /// <summary>
    /// Handler for record type 18016 (DomainType.MotivoPerdaDefeito); the code must match its case in DomainFactory.
    /// </summary>
    public class DomainMotivoPerdaDefeito : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Producao.DomainType.MotivoPerdaDefeito;
        }
    }
}
