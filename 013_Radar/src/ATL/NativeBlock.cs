/*
 * Wraps eight opaque native bytes that are only ever reset through a native call on their address.
 */
using System.Runtime.InteropServices;

namespace ATL
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct NativeBlock
    {
        private long m_data;

        public static unsafe void Reset(NativeBlock* block)
        {
            NativeMethods.NativeBlock_Reset(block);
        }
    }
}
