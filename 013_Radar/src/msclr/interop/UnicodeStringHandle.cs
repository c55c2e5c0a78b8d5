/*
 * Copies a managed string into unmanaged UTF-16 memory with Marshal.StringToHGlobalUni, keeps the
 * address in _ip and writes it through _to_object for native code. Every dispose path calls dexs.
 */
#pragma warning disable 28

namespace msclr.interop;

using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Security;

internal partial class UnicodeStringHandle : context_node_base, IDisposable
{
	private IntPtr _ip;

	/// <summary>
	/// _to_object must point to writable storage for one pointer, which receives the allocation's
	/// address.
	/// </summary>
	public unsafe UnicodeStringHandle(char** _to_object, string _from_object)
	{
		_ip = Marshal.StringToHGlobalUni(_from_object);
		*(void**)_to_object = _ip.ToPointer();
	}

	private void DisposeManaged()
	{
		dexs();
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			dexs();
			return;
		}
		dexs();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
