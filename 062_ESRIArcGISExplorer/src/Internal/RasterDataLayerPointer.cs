/*
 * Holds one IGPRasterDataLayer interface pointer and queries other interfaces from it into
 * caller-supplied slots. The release hook clears the pointer, so the bool conversion then reports
 * false.
 */
namespace ESRI.ArcGISExplorer.Internal
{
	internal unsafe partial class RasterDataLayerPointer : IDisposableWrapper
	{
		private esriGeoprocessing.IGPRasterDataLayer* _ptr;
		private bool _disposed;

		void IDisposableWrapper.OnReleased()
		{
			_ptr = null;
			_disposed = true;
		}

		string IDisposableWrapper.GetDescriptor()
		{
			return typeof(esriGeoprocessing.IGPRasterDataLayer).Name;
		}

		public RasterDataLayerPointer()
		{
			_ptr = null;
		}

		public void QueryRasterData(esriGeoprocessing.IGPRasterData** other)
		{
			// Passes the held pointer as IUnknown to the native query, with other as the slot for
			// the result.
			NativeMethods.QueryRasterDataInto((IUnknown*)_ptr, other);
		}

		public void QueryLayerDescription(esriGeoprocessing.IGPLayerDescription** other)
		{
			NativeMethods.QueryLayerDescriptionInto((IUnknown*)_ptr, other);
		}

		public void QueryUnknown(IUnknown** other)
		{
			NativeMethods.QueryUnknownInto((IUnknown*)_ptr, other);
		}

		public RasterDataLayerPointer AssignPointer(esriGeoprocessing.IGPRasterDataLayer* right)
		{
			Assign(right);
			return this;
		}

		public static implicit operator bool(RasterDataLayerPointer pointer)
		{
			// True only while a pointer is held; converting a null RasterDataLayerPointer
			// reference throws NullReferenceException.
			return pointer._ptr != null;
		}
	}
}
