namespace Radar.API.Connection.Producao
{
    /// <summary>
    /// Handler for record type 18007 (DomainType.Projeto); the code must match its case in DomainFactory.
    /// </summary>
    public class DomainProjetoProducao : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Producao.DomainType.Projeto;
        }
    }
}
