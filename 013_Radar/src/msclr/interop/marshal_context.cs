/*
 * Keeps a list of objects and, on Dispose, disposes each one that implements IDisposable in list
 * order, skipping the rest.
 */
#pragma warning disable 28

namespace msclr.interop;

using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Collections;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security;

internal class marshal_context : IDisposable
{
	internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

	public marshal_context()
	{
	}

	private void CleanUp()
	{
		IEnumerator<object> enumerator = _clean_up_list.GetEnumerator();
		// An empty list returns at once; otherwise the do-while visits every item, as a foreach
		// would.
		if (!enumerator.MoveNext())
		{
			return;
		}
		do
		{
			IDisposable disposable = enumerator.Current as IDisposable;
			disposable?.Dispose();
		}
		while (enumerator.MoveNext());
	}

	/// <summary>
	/// Only the disposing path cleans up, and the list is not emptied afterwards.
	/// </summary>
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			CleanUp();
		}
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
