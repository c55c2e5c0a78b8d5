/*
 * Opaque eight-byte sequential value for native interop; ReleaseNative passes the instance's
 * address to Module1.DestroyAtlString.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NativeLayouts;


namespace ATL
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	public struct NativeHandle
	{
		private long _storage;

		[SpecialName]
		public static unsafe void ReleaseNative(NativeHandle* instance)
		{
			Module1.DestroyAtlString(instance);
		}

	}
}
