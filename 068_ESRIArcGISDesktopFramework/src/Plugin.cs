/*
 * Wraps native component and hook pointers in a disposable managed object that starts detached or
 * attaches to a given component; its teardown methods all end in Detach.
 */
using System;
using esriDADF;
using System.Runtime.InteropServices;


namespace ESRI.ArcGIS.Desktop.Framework
{
	public partial class Plugin : IDisposable
	{
		protected bool _disposed;
		private unsafe IUnknown* _nativePtr;
		private unsafe IPluginHook* _nativeHook;

		public bool IsDisposed
		{
			// Marshals the flag as one byte for native callers.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _disposed;
			}
		}

		internal virtual void OnAttach()
		{
		}

		internal virtual void OnDetach()
		{
		}

		internal void SetDisposed()
		{
			_disposed = true;
		}

		protected unsafe Plugin()
		{
			_disposed = false;
			_nativePtr = null;
			_nativeHook = null;
		}

		internal unsafe Plugin(IUnknown* pComp)
		{
			_disposed = false;
			Attach(pComp);
		}

		private void ReleaseOnDestroy()
		{
			Detach();
		}

		private void ReleaseOnFinalize()
		{
			Detach();
		}

		/// <summary>
		/// The disposing flag is ignored; Detach runs either way.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			Detach();
		}

		public void Dispose()
		{
			Dispose(true);
			// Keeps the garbage collector from finalizing after Detach already ran.
			GC.SuppressFinalize(this);
		}
	}
}
