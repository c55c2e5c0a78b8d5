/*
 * A partial, unsafe domain class over WKDomainBase that holds a CDFTrataDadosOperacaoComercial*
 * pointer and reports its domain type code; each disposal path calls caxh first.
 */
namespace Radar.API.Connection.Empresarial
{
    public unsafe partial class DomainOperacaoComercial : WKDomainBase
    {
        private CDFTrataDadosOperacaoComercial* m_pTrataDados;

        protected override void Dispose(bool bDisposing)
        {
            if (bDisposing)
            {
                try
                {
                    this.DisposeManaged();
                }
                finally
                {
                    // The base Dispose is in finally, so base cleanup happens even when caxh
                    // fails.
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    this.caxh();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        private void DisposeManaged()
        {
            this.caxh();
        }

        protected override uint OnGetDomainType()
        {
            return 6048U;
        }
    }
}
