namespace Radar.API.Connection.Producao
{
    /// <summary>
    /// Handler for record type 18003 (DomainType.Horario); the code must match its case in DomainFactory.
    /// </summary>
    public class DomainHorario : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Producao.DomainType.Horario;
        }
    }
}
