/*
 * A partial, unsafe domain class over WKDomainBase that holds a CDFTrataDadosMotorista* pointer
 * and reports its domain type code; both disposal paths call caxf before the base Dispose.
 */
namespace Radar.API.Connection.Empresarial
{
    public unsafe partial class DomainMotorista : WKDomainBase
    {
        private CDFTrataDadosMotorista* m_pTrataDados;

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
                    // The base Dispose sits in finally, so it runs even if caxf throws.
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    this.caxf();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        private void DisposeManaged()
        {
            this.caxf();
        }

        protected override uint OnGetDomainType()
        {
            return 6047U;
        }
    }
}
