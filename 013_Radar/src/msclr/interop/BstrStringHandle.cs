/*
 * Copies a managed string into a BSTR with Marshal.StringToBSTR, keeps it in _ip and writes the
 * same address through _to_object for native code. Every dispose path calls dexv.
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

internal partial class BstrStringHandle : context_node_base, IDisposable
{
	private IntPtr _ip;

	/// <summary>
	/// _to_object must point to writable storage for one pointer, which receives the BSTR address.
	/// </summary>
	public unsafe BstrStringHandle(char** _to_object, string from)
	{
		_ip = Marshal.StringToBSTR(from);
		*(void**)_to_object = _ip.ToPointer();
	}

	private void DisposeManaged()
	{
		dexv();
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			dexv();
			return;
		}
		dexv();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
