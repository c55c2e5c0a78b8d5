namespace Radar.API.Connection.Producao
{
    /// <summary>
    /// Handler for record type 18001 (DomainType.GrupoEscala); the code must match its case in DomainFactory.
    /// </summary>
    public class DomainGrupoEscala : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Producao.DomainType.GrupoEscala;
        }
    }
}
