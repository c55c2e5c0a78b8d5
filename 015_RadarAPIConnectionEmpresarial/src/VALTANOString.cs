/*
 * Opaque eight-byte sequential value for native interop; ReleaseNative passes its address to
 * Module1.DestroyWKString.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NativeLayouts;


[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct VALTANOString
{
	private long _storage;
	
	[SpecialName]
	public static unsafe void ReleaseNative(VALTANOString* instance)
	{
		Module1.DestroyWKString(instance);
	}
}
