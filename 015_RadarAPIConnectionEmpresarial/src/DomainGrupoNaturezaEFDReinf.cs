/*
 * A domain class over WKDomainBase with no state of its own; it only reports its fixed domain type
 * code and passes disposal through to the base class.
 */
namespace Radar.API.Connection.Empresarial
{
    public class DomainGrupoNaturezaEFDReinf : WKDomainBase
    {
        public DomainGrupoNaturezaEFDReinf()
            : base()
        {
        }

        protected override void Dispose(bool bDisposing)
        {
            // Each branch calls the base Dispose inside a finally block, so the base cleanup still
            // runs even if this class's own cleanup throws.
            if (bDisposing)
            {
                try
                {
                    this.DisposeManaged();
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
                    this.DisposeUnmanaged();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        private void DisposeManaged()
        {
            this.DisposeUnmanaged();
        }

        private void DisposeUnmanaged()
        {
        }

        protected override uint OnGetDomainType()
        {
            return 6035U;
        }
    }
}
