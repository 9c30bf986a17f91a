/*
 * Wraps a native geoprocessing record set COM object. Almost every lifetime and pointer operation
 * is forwarded to the _core helper, passing this so that the core acts on behalf of this wrapper.
 * The internal constructor prepares the core before it attaches the native IUnknown pointer. The
 * cached Table supplies the ToString text, and Dispose(true) disposes that table.
 */
using System;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Data
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[InternalUseOnly]
	public sealed partial class GPRecordSet : ESRI.ArcGISExplorer.Internal.IDisposableWrapper, IDisposable
	{
		internal unsafe GPRecordSet(IUnknown* pUnk)
		{
			// OnConstruction runs before SetIUnknown, so the core is initialised before a pointer
			// is attached.
			this.OnConstruction();
			this.SetIUnknown(pUnk);
		}

		internal unsafe IUnknown* GetIUnknown()
		{
			return this._core._pwIUnknown(this);
		}

		internal unsafe void AttachNew(IUnknown* pUnk)
		{
			this._core.AttachNew(this, pUnk);
		}

		internal unsafe void SetIUnknown(IUnknown* pUnk)
		{
			this._core.SetIUnknown(this, pUnk);
		}

		void ESRI.ArcGISExplorer.Internal.IDisposableWrapper.OnReleased()
		{
			// Called through the IDisposableWrapper interface; it only sets the core's Disposed
			// flag.
			this._core.Disposed = true;
		}

		string ESRI.ArcGISExplorer.Internal.IDisposableWrapper.GetDescriptor()
		{
			// The descriptor is the runtime type name, so this sealed class yields "GPRecordSet".
			return base.GetType().Name;
		}

		private string GetInfo()
		{
			return this._core.GetInfo(this);
		}

		/// <summary>
		/// Shared helper that holds the native pointer state. Every forwarding member below depends
		/// on it.
		/// </summary>
		private protected ESRI.ArcGISExplorer.Internal.GPRecordSetCore _core;

		private protected void OnConstruction()
		{
			this._core.OnConstruction(this);
		}

		private protected unsafe IUnknown* _pwIUnknown
		{
			get
			{
				return this._core._pwIUnknown(this);
			}
		}

		private protected bool Attached
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				return this._core.Attached;
			}
		}

		private protected void Guard()
		{
			this._core.Guard(this);
		}

		private protected void EntryPoint()
		{
			// EntryPoint performs the same Guard check as Guard; it adds nothing of its own.
			this._core.Guard(this);
		}

		private protected void EntryPointLazy()
		{
			this._core.EntryPointLazy(this);
		}

		private protected unsafe int CoCreate(_GUID* clsid)
		{
			return this._core.CoCreate(this, clsid);
		}

		private protected void Verify(int hr)
		{
			// The HRESULT from a native call is handed to the core, which decides how a failure
			// code is handled.
			this._core.Verify(hr);
		}

		[InternalUseOnly]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public int GetRefCount()
		{
			return this._core.GetRefCount();
		}

		
		[InternalUseOnly]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object InternalObject
		{
			get
			{
				return this._core.GetInternalObject(this);
			}
		}

		[InternalUseOnly]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		internal unsafe esriGeoprocessing.IGPRecordSet* GetIGPRecordSet()
		{
			return this._pwIGPRecordSet;
		}

		public sealed override string ToString()
		{
			// ToString returns the name of the Table property rather than a fixed text.
			return this.Table.Name;
		}

		internal void Construct()
		{
			// Construct always throws, so any path that reaches it ends in an InternalException.
			throw new InternalException("GPRecordSet is null");
		}

		internal void Destroy()
		{
		}

		private unsafe esriGeoprocessing.IGPRecordSet* _pwFieldIGPRecordSet;

		private Table _table;

		private void DisposeTable()
		{
			// The table is disposed only if one has been cached. The reference is not cleared
			// afterwards.
			if (null != this._table)
			{
				IDisposable disposable = this._table;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// With disposing false nothing is released; only the explicit Dispose path disposes
			// the table.
			if (disposing)
			{
				this.DisposeTable();
			}
		}
		public void Dispose()
		{
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
}
