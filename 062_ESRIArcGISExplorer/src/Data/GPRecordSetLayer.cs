/*
 * Wraps a layer package as a geoprocessing record set layer that is bound to the thread that
 * created it. OnConstruction records the creating thread's id through kernel32, initialises the
 * environment and checks that the thread is STA. EntryPoint compares the calling thread against
 * that id and throws when they differ. The constructor stores the package and creates three native
 * handles before recording the thread. Dispose(true) disposes any cached record set.
 */
using System;
using System.Runtime.InteropServices;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Data
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[InternalUseOnly]
	public sealed partial class GPRecordSetLayer : IDisposable
	{
		[DllImport("kernel32.dll")]
		private static extern uint GetCurrentThreadId();

		private protected void OnConstruction()
		{
			this._threadId = GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
		}

		private protected void EntryPoint()
		{
			// A call from any thread other than the creating one fails. For example, an object
			// created on thread 12 and used from thread 40 throws.
			if (GetCurrentThreadId() != this._threadId)
			{
				// Windows thread ids are never zero, so a zero here means OnConstruction never ran
				// for this instance.
				if (this._threadId == 0u)
				{
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				}
				ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		private protected void BaseClassOnly()
		{
		}

		private protected uint _threadId;

		public GPRecordSetLayer(GPDataFile layerPackage)
		{
			this._layerPackage = layerPackage;
			this._iGPRecordSet = new ESRI.ArcGISExplorer.Internal.GPRecordSetHandle();
			this._iGPFeatureRecordSetLayer = new ESRI.ArcGISExplorer.Internal.FeatureRecordSetLayerHandle();
			this._iGPLayerDescription = new ESRI.ArcGISExplorer.Internal.LayerDescriptionPointer();
			// OnConstruction runs last, so the thread id and STA check happen only after every
			// field is assigned.
			this.OnConstruction();
		}

		private GPRecordSet _recordset;

		private GPDataFile _layerPackage;

		private readonly ESRI.ArcGISExplorer.Internal.GPRecordSetHandle _iGPRecordSet;

		private readonly ESRI.ArcGISExplorer.Internal.FeatureRecordSetLayerHandle _iGPFeatureRecordSetLayer;

		private readonly ESRI.ArcGISExplorer.Internal.LayerDescriptionPointer _iGPLayerDescription;

		public GPDataFile LayerPackage
		{
			get
			{
				return this._layerPackage;
			}
		}

		internal void Construct()
		{
		}

		private void DisposeRecordSet()
		{
			// The cached record set, if any, is disposed, which in turn disposes its table.
			if (null != this._recordset)
			{
				IDisposable disposable = this._recordset;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DisposeRecordSet();
			}
		}
		public void Dispose()
		{
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
}
