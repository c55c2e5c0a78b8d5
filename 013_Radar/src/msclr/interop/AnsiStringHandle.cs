/*
 * Holds a native ANSI string pointer in _ptr and releases it by passing it to Module1.ddnh.
 * DisposeManaged, ReleaseNative and both branches of Dispose(bool) make that same call. _ptr is
 * never reset, so each Dispose passes the same pointer again.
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

internal unsafe class AnsiStringHandle : context_node_base, IDisposable
{
	private sbyte* _ptr;

	private void DisposeManaged()
	{
		Module1.ddnh(_ptr);
		GC.KeepAlive(this);
	}

	private void ReleaseNative()
	{
		Module1.ddnh(_ptr);
		GC.KeepAlive(this);
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Module1.ddnh(_ptr);
			GC.KeepAlive(this);
			return;
		}
		ReleaseNative();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
