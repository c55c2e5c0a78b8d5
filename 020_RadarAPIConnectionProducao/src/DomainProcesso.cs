namespace Radar.API.Connection.Producao
{
    /// <summary>
    /// Handler for record type 18005 (DomainType.Processo); the code must match its case in DomainFactory.
    /// </summary>
    public class DomainProcesso : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Producao.DomainType.Processo;
        }
    }
}
