namespace Radar.API.Connection.Producao
{
    /// <summary>
    /// Handler for record type 18013 (DomainType.OperacaoProducao); the code must match its case in DomainFactory.
    /// </summary>
    public class DomainOperacaoProducao : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Producao.DomainType.OperacaoProducao;
        }
    }
}
