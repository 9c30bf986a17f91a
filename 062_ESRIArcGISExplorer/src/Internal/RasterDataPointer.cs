/*
 * Holds one IGPRasterData interface pointer, which starts null and is cleared with the disposed
 * flag set when the release hook runs.
 */
namespace ESRI.ArcGISExplorer.Internal
{
	internal unsafe partial class RasterDataPointer : IDisposableWrapper
	{
		private esriGeoprocessing.IGPRasterData* _ptr;
		private bool _disposed;

		void IDisposableWrapper.OnReleased()
		{
			_ptr = null;
			_disposed = true;
		}

		string IDisposableWrapper.GetDescriptor()
		{
			return typeof(esriGeoprocessing.IGPRasterData).Name;
		}

		public RasterDataPointer()
		{
			_ptr = null;
		}

		public RasterDataPointer AssignPointer(esriGeoprocessing.IGPRasterData* right)
		{
			// Returns this, so assignment can be chained.
			Assign(right);
			return this;
		}
	}
}
