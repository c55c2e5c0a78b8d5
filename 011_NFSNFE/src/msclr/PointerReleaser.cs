namespace msclr
{
    namespace interop
    {
        // Releases a native ANSI character buffer
        //
        internal class PointerReleaser : context_node_base, System.IDisposable
        {
            /// <summary>
            /// Native buffer owned by this object and released through Module1.ReleaseNativeBuffer.
            /// </summary>
            private unsafe sbyte* _ptr;

            ~PointerReleaser()
            {
                Dispose(false);
            }

            private unsafe void _marshal_pointer()
            {
                // deleting pointer, if due to marshalling
                Module1.ReleaseNativeBuffer((void*)_ptr);
            }

            /// <summary>
            /// Both branches release the buffer, so disposing and finalizing act alike;
            /// SuppressFinalize in Dispose stops a second release.
            /// </summary>
            protected virtual unsafe void Dispose(bool disposing)
            {
                if (_ptr == null)
                {
                    return;
                }
                if (disposing)
                {
                    Module1.ReleaseNativeBuffer((void*)_ptr);
                }
                else
                {
                    _marshal_pointer();
                }
                _ptr = null;
            }

            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }
    }
}
