/*
 * Eight-byte native string handle, released only through the native call on its address.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct VALTANOString
{
    private long m_pString;

    public static unsafe void Release(VALTANOString* value)
    {
        NativeMethods.VALTANOString_Release(value);
    }
}
