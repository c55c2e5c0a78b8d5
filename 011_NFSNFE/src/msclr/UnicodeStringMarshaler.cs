/*
 * Copies a managed string into native Unicode memory allocated with StringToHGlobalUni and writes
 * that pointer into the caller's slot. Dispose or the finalizer frees the memory once, after which
 * the caller's pointer must no longer be used.
 */
namespace msclr
{
    namespace interop
    {
        // Marshals a managed string to a native Unicode character buffer
        //
        internal class UnicodeStringMarshaler : context_node_base, System.IDisposable
        {
            private System.IntPtr _ip;

            public unsafe UnicodeStringMarshaler(char** _to_object, string _from_object)
            {
                // A null string gives IntPtr.Zero, so the caller receives a null pointer and
                // nothing needs to be freed.
                _ip = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(_from_object);
                *_to_object = (char*)_ip.ToPointer();
            }

            ~UnicodeStringMarshaler()
            {
                Dispose(false);
            }

            private void _marshal_pointer()
            {
                // deleting pointer, if due to marshalling
                if (_ip != System.IntPtr.Zero)
                {
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(_ip);
                    // Resetting to Zero makes a second Dispose, or the finalizer after Dispose, do
                    // nothing.
                    _ip = System.IntPtr.Zero;
                }
            }

            protected virtual void Dispose(bool disposing)
            {
                _marshal_pointer();
            }

            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }
    }
}
