namespace Radar.API.Connection.Producao
{
    /// <summary>
    /// Handler for record type 18012 (DomainType.InformacaoSuplementar); the code must match its case in DomainFactory.
    /// </summary>
    public class DomainInformacaoSuplementar : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Producao.DomainType.InformacaoSuplementar;
        }
    }
}
