/*
 * Provides the WKDomainBase subclass for domain type 6009: it returns that code and otherwise only
 * forwards disposal to the base.
 */
using Radar.API.Connection;
using Radar.API.Connection.Exceptions;
using Radar.API.Model.Empresarial;

namespace Radar.API.Connection.Empresarial
{
    public class DomainGradeContabil : WKDomainBase
    {
        public DomainGradeContabil(): base()
        {
        }
        /// <summary>
        /// The disposing path funnels into ReleaseUnmanaged, so explicit disposal and the
        /// non-disposing path free the same things.
        /// </summary>
        private void DisposeManaged()
        {
            ReleaseUnmanaged();
        }
        
        private void ReleaseUnmanaged()
        {
        }
        
        protected override uint OnGetDomainType()
        {
            return 6009u;
        }
        /// <summary>
        /// finally keeps base.Dispose from being skipped if the local step throws; the flag passed
        /// on matches the one received.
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
