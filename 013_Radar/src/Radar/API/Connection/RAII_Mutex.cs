/*
 * Scoped holder for a Mutex: WaitDomain acquires it with a timeout and records whether it did, and
 * Dispose releases it only in that case. With no mutex set, waiting and disposing do nothing.
 */
using Radar.API.Core;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Radar.API.Connection
{
    public class RAII_Mutex : IDisposable
    {
        private Mutex? _Mutex;
        /// <summary>
        /// True only after a successful wait; Cleanup checks it so an unowned mutex is not
        /// released.
        /// </summary>
        private bool m_bReleaseMutex;

        private void Cleanup()
        {
            if (_Mutex is not null && m_bReleaseMutex)
            {
                _Mutex?.ReleaseMutex();
            }
            GC.KeepAlive(this);
        }

        public void SetMutex(Mutex mutex)
        {
            _Mutex = mutex;
        }

        public void WaitDomain()
        {
            byte bRetorno;
            Mutex? pMutex = _Mutex;
            if (pMutex is not null)
            {
                // Waits up to 30 seconds; on timeout the flag stays false and a WKAPIException is
                // thrown.
                bRetorno = (byte)(pMutex.WaitOne(30000) ? 1 : 0);
                m_bReleaseMutex = ((bRetorno != 0) ? true : false);
                if (bRetorno == 0)
                {
                    throw new WKAPIException(-2130178662);
                }
            }
        }

        public RAII_Mutex()
        {
            _Mutex = null;
            m_bReleaseMutex = false;
        }

        public RAII_Mutex(Mutex mutex)
            : this()
        {
            SetMutex(mutex);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Release happens only on explicit disposal; a Mutex must be released by the thread
            // that acquired it.
            if (disposing)
            {
                Cleanup();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
