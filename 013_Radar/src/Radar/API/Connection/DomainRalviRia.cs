/*
 * Pairs two native pointers with a disposal that splits by path: explicit disposal runs Cleanup,
 * finalization runs FreeNative, and either way the base class's Dispose still follows.
 */
using Radar.API.Core;


namespace Radar.API.Connection
{
    public partial class DomainRalviRia : WKBaseParaRotinas
    {
        private unsafe VALTANODadosDF_RalviRia* m_pDadosRalviRiaCadastro;

        private unsafe CDFTrataDadosRalviRia* m_pTrataDados;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The try/finally makes the base class dispose even when this class's own release
                // step throws.
                try
                {
                    Cleanup();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    FreeNative();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
