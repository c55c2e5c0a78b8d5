namespace Radar.API.Connection.Producao
{
    /// <summary>
    /// Handler for record type 18010 (DomainType.NecessidadeProducao); the code must match its case in DomainFactory.
    /// </summary>
    public class DomainNecessidadeProducao : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Producao.DomainType.NecessidadeProducao;
        }
    }
}
