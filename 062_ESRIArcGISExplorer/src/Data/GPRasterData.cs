/*
 * Wraps a geoprocessing raster-data COM object and forwards state, thread checks and trace logging
 * to a GPRasterDataCore stored inline. Construction first lets the core record the owning thread
 * and a uid, then attaches the given IUnknown once. Later calls pass through the core's Guard,
 * which fails on disposal, a missing pointer or the wrong thread.
 */
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Data
{
	[InternalUseOnly]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed unsafe partial class GPRasterData : IDisposableWrapper
	{
		/// <summary>
		/// This must stay a non-readonly field: it is a mutable struct, and a readonly field would
		/// make each call work on a copy and lose attach and dispose state.
		/// </summary>
		private GPRasterDataCore _core;
		private esriGeoprocessing.IGPRasterData* _pwFieldIGPRasterData;

		/// <summary>
		/// The order is required because SetIUnknown throws for a null pointer or a second attach.
		/// </summary>
		internal GPRasterData(IUnknown* pUnk)
		{
			OnConstruction();
			SetIUnknown(pUnk);
		}

		internal IUnknown* GetIUnknown()
		{
			return _core._pwIUnknown(this);
		}

		internal void AttachNew(IUnknown* pUnk)
		{
			_core.AttachNew(this, pUnk);
		}

		internal void SetIUnknown(IUnknown* pUnk)
		{
			_core.SetIUnknown(this, pUnk);
		}

		void IDisposableWrapper.OnReleased()
		{
			// The flag can only move to true, so a released wrapper stays unusable.
			_core.Disposed = true;
		}

		string IDisposableWrapper.GetDescriptor()
		{
			return GetType().Name;
		}

		private string GetInfo()
		{
			return _core.GetInfo(this);
		}

		private void OnConstruction()
		{
			_core.OnConstruction(this);
		}

		private IUnknown* _pwIUnknown
		{
			get { return _core._pwIUnknown(this); }
		}

		private bool Attached
		{
			get { return _core.Attached; }
		}

		private void Guard()
		{
			_core.Guard(this);
		}

		/// <summary>
		/// Identical to Guard; the wrapper is constructed on demand, which throws, then checked for
		/// a null pointer and for thread.
		/// </summary>
		private void EntryPoint()
		{
			_core.Guard(this);
		}

		private void EntryPointLazy()
		{
			_core.EntryPointLazy(this);
		}

		private int CoCreate(_GUID* clsid)
		{
			return _core.CoCreate(this, clsid);
		}

		private void Verify(int hr)
		{
			_core.Verify(hr);
		}

		[InternalUseOnly]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int GetRefCount()
		{
			return _core.GetRefCount();
		}

		[InternalUseOnly]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public object InternalObject
		{
			get { return _core.GetInternalObject(this); }
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[InternalUseOnly]
		internal esriGeoprocessing.IGPRasterData* GetIGPRasterData()
		{
			return _pwIGPRasterData;
		}

		internal void Construct()
		{
			// Always throws, so the lazy construction path fails with InternalException for an
			// unattached wrapper.
			throw new InternalException("GPRasterData is null");
		}

		internal void Destroy()
		{
		}
	}
}
