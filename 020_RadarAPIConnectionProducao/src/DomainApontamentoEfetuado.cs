namespace Radar.API.Connection.Producao
{
    /// <summary>
    /// Handler for record type 18017 (DomainType.ApontamentoEfetuado); the code must match its case in DomainFactory.
    /// </summary>
    public class DomainApontamentoEfetuado : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Producao.DomainType.ApontamentoEfetuado;
        }
    }
}
