namespace Radar.API.Connection.Producao
{
    /// <summary>
    /// Handler for record type 18015 (DomainType.GrupoMotivoPerdaDefeito); the code must match its case in DomainFactory.
    /// </summary>
    public class DomainGrupoMotivoPerdaDefeito : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Producao.DomainType.GrupoMotivoPerdaDefeito;
        }
    }
}
