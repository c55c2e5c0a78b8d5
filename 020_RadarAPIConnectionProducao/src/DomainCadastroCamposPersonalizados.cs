namespace Radar.API.Connection.Producao
{
    /// <summary>
    /// Handler for record type 18018 (DomainType.CamposPersonalizados); the code must match its case in DomainFactory.
    /// </summary>
    public class DomainCadastroCamposPersonalizados : WKDomainBase
    {
        /// <summary>
        /// Which custom fields the next reads load (the controller sets it before Read/Find).
        /// </summary>
        private uint m_ulFlagOperacaoLeitura;

        public void SetFlagOperacaoLeitura(uint ulFlag)
        {
            m_ulFlagOperacaoLeitura = ulFlag;
        }

        protected override ulong OnGetFlags(string[] fields)
        {
            return m_ulFlagOperacaoLeitura;
        }

        protected override uint OnGetDomainType()
        {
            return (uint)Model.Producao.DomainType.CamposPersonalizados;
        }
    }
}
