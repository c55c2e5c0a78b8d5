namespace Radar.API.Connection.Producao
{
    /// <summary>
    /// Handler for record type 18006 (DomainType.GrupoProjeto); the code must match its case in DomainFactory.
    /// </summary>
    public class DomainGrupoProjeto : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Producao.DomainType.GrupoProjeto;
        }
    }
}
