/*
 * Pairs a GPDataFile layer package with empty holders for raster-data-layer, raster-data and
 * layer-description interface pointers. It also ties the instance to the thread that built it.
 */
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Data
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly]
	public sealed partial class GPRasterDataLayer
	{
		/// <summary>
		/// Zero until OnConstruction runs; EntryPoint treats zero as a skipped construction step.
		/// </summary>
		private uint _threadId;
		private GPDataFile _layerPackage;
		private readonly RasterDataLayerPointer _iGPRasterDataLayer;
		private readonly RasterDataPointer _iGPRasterData;
		private readonly LayerDescriptionPointer _iGPLayerDescription;

		private void OnConstruction()
		{
			_threadId = NativeMethods.GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ComHelpers.CheckSTAThread();
		}

		private void EntryPoint()
		{
			// A mismatch with a zero id throws InternalException; with a recorded id it throws the
			// threading exception.
			if (NativeMethods.GetCurrentThreadId() != _threadId)
			{
				if (_threadId == 0u)
				{
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				}
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		private void BaseClassOnly()
		{
		}

		public GPRasterDataLayer(GPDataFile layerPackage)
		{
			_layerPackage = layerPackage;
			_iGPRasterDataLayer = new RasterDataLayerPointer();
			_iGPRasterData = new RasterDataPointer();
			_iGPLayerDescription = new LayerDescriptionPointer();
			// Records the owning thread and requires an STA thread, so EntryPoint has an owner to
			// compare against.
			OnConstruction();
		}

		public GPDataFile LayerPackage
		{
			get { return _layerPackage; }
		}

		internal void Construct()
		{
			throw new InternalException("GPRasterDataLayer is null");
		}
	}
}
