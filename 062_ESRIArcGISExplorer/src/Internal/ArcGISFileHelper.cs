/*
 * Wraps a native connection-test interface pointer in the same way as the other wrappers.
 * ConnectionTestWrapper starts empty and clears its pointer on release, and ConnectionTestHolder
 * keeps a pointer and releases it on Dispose.
 */
using System;
using System.Runtime;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Internal
{
	internal partial class ConnectionTestWrapper : IDisposableWrapper
	{
		private unsafe ArcGISFileHelperLib.IConnectionTest* _ptr;

		private bool _disposed;

		unsafe void IDisposableWrapper.OnReleased()
		{
			_ptr = null;
			_disposed = true;
		}

		string IDisposableWrapper.GetDescriptor()
		{
			string result = typeof(ArcGISFileHelperLib.IConnectionTest).Name;

			return result;
		}

		/// <summary>
		/// Starts with no pointer, since this constructor does not acquire one.
		/// </summary>
		public unsafe ConnectionTestWrapper()
		{
			_ptr = null;
		}
	}
}
namespace msclr._detail
{
	internal partial class ConnectionTestHolder : IDisposable
	{
		private unsafe ArcGISFileHelperLib.IConnectionTest* ptr;

		public unsafe ConnectionTestHolder(ArcGISFileHelperLib.IConnectionTest* p)
		{
			ptr = p;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public unsafe ArcGISFileHelperLib.IConnectionTest* op_MemberSelection()
		{
			ArcGISFileHelperLib.IConnectionTest* result = ptr;

			return result;
		}

		/// <summary>
		/// Only an explicit Dispose reaches npk. When disposing is false, nothing is done.
		/// </summary>
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				npk();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
