namespace Radar.API.Connection.Producao
{
    /// <summary>
    /// Handler for record type 18004 (DomainType.GrupoHorario); the code must match its case in DomainFactory.
    /// </summary>
    public class DomainGrupoHorario : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Producao.DomainType.GrupoHorario;
        }
    }
}
