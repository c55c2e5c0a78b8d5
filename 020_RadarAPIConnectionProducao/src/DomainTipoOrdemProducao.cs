namespace Radar.API.Connection.Producao
{
    /// <summary>
    /// Handler for record type 18009 (DomainType.TipoOrdemProducao); the code must match its case in DomainFactory.
    /// </summary>
    public class DomainTipoOrdemProducao : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Producao.DomainType.TipoOrdemProducao;
        }
    }
}
