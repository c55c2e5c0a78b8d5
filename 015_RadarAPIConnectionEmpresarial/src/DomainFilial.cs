/*
 * Binds domain type 6016 to a WKDomainBase subclass that holds a native CDFTrataDadosFilial
 * pointer and disposes through a chain ending in the base.
 */
using Radar.API.Connection;
using Radar.API.Connection.Exceptions;
using Radar.API.Model.Empresarial;

namespace Radar.API.Connection.Empresarial
{
    public partial class DomainFilial : WKDomainBase
    {
        /// <summary>
        /// Raw native pointer, untracked by the garbage collector; both Dispose branches reach
        /// ReleaseUnmanaged, the step that runs whether or not disposing is true.
        /// </summary>
        private unsafe global::CDFTrataDadosFilial* m_pTrataDados;
        
        private void DisposeManaged()
        {
            ReleaseUnmanaged();
        }
        
        protected override uint OnGetDomainType()
        {
            return 6016u;
        }
        /// <summary>
        /// base.Dispose sits in finally, so it runs even if releasing throws.
        /// </summary>
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeManaged();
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
                    ReleaseUnmanaged();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
        
    }
}
