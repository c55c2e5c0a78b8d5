/*
 * Wraps a NoNamespaceXmlTextWriter so that a using block disposes it. Dispose() calls
 * Dispose(true), which runs finally_ to dispose the held writer.
 */
using System;

    class AutoHandle : IDisposable
    {
        NoNamespaceXmlTextWriter m_handle;

        public AutoHandle(NoNamespaceXmlTextWriter _ptr)
        {
            m_handle = _ptr;
        }
        /// <summary>
        /// Disposal is a no-op when the wrapper was built with null. Both valid() and the local
        /// copy check for null before calling Dispose.
        /// </summary>
        void finally_()
        {
            if (valid())
            {
                var _local = m_handle;

                if (_local != null)
                {
                    _local.Dispose();
                }
            }
            System.GC.KeepAlive(this);
        }

        bool valid()
        {
            return m_handle != null;
        }

        protected virtual void Dispose(bool A_0)
        {
            if (A_0)
            {
                this.finally_();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
