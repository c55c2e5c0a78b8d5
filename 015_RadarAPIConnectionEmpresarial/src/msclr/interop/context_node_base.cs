/*
 * Marshaling helpers for native calls. Two marshalers copy a .NET string into unmanaged memory,
 * write the copy's address through the caller's char** and release it on Dispose.
 * NativeBufferHandle frees a native buffer through Module1.DeleteBuffer, and marshal_context
 * disposes each IDisposable held in _clean_up_list, in list order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace msclr.interop
{
	internal class context_node_base
	{
		public static bool _Needs_Context = true;
		public context_node_base()
			: base()
		{
		}
	}
	internal class NativeBufferHandle : context_node_base, IDisposable
	{
		private unsafe sbyte* _ptr;
		private unsafe void DisposeManaged()
		{
			Module1.DeleteBuffer(_ptr);
			// KeepAlive holds this object reachable until DeleteBuffer returns, so it is not
			// collected while the native call still uses _ptr.
			GC.KeepAlive(this);
		}
		private unsafe void ReleaseUnmanaged()
		{
			Module1.DeleteBuffer(_ptr);
			GC.KeepAlive(this);
		}
		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Module1.DeleteBuffer(_ptr);
				GC.KeepAlive(this);
			}
			else
			{
				ReleaseUnmanaged();
			}
		}
		/// <summary>
		/// Dispose(true) is followed by SuppressFinalize, so the runtime skips finalization after
		/// explicit disposal.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
	internal partial class UnicodeStringMarshaler : context_node_base, IDisposable
	{
		private IntPtr _ip;
		public unsafe UnicodeStringMarshaler(char** _to_object, string _from_object)
		{
			// StringToHGlobalUni makes a UTF-16 copy in unmanaged memory that the garbage
			// collector never moves; the caller's char* points straight at it.
			IntPtr intptr = Marshal.StringToHGlobalUni(_from_object);
			_ip = intptr;
			*_to_object = (char*)_ip.ToPointer();
		}
		private void DisposeManaged()
		{
			ReleaseUnmanaged();
		}
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseUnmanaged();
			}
			else
			{
				ReleaseUnmanaged();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	internal class marshal_context : IDisposable
	{
		/// <summary>
		/// Objects queued for cleanup; entries that aren't IDisposable are skipped at disposal.
		/// </summary>
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();
		public marshal_context()
			: base()
		{
		}
		private void DisposeManaged()
		{
			IDisposable d;
			using (LinkedList<object>.Enumerator enumerator = _clean_up_list.GetEnumerator())
			{
				if (enumerator.MoveNext())
				{
					do
					{
						d = enumerator.Current as IDisposable;
						if (d != null)
						{
							d.Dispose();
							continue;
						}
						continue;
					}
					while (enumerator.MoveNext());
				}
			}
		}
		/// <summary>
		/// Only the disposing branch walks the list; with false nothing is released.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				DisposeManaged();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	internal partial class BStringMarshaler : context_node_base, IDisposable
	{
		private IntPtr _ip;
		public unsafe BStringMarshaler(char** _to_object, string from)
		{
			// StringToBSTR allocates a BSTR copy of from, and its address goes to the caller's
			// char*.
			IntPtr intptr = Marshal.StringToBSTR(from);
			_ip = intptr;
			*_to_object = (char*)_ip.ToPointer();
		}
		private void DisposeManaged()
		{
			ReleaseUnmanaged();
		}
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseUnmanaged();
			}
			else
			{
				ReleaseUnmanaged();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
