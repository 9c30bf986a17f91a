/*
 * Holds one IGPLayerDescription interface pointer, which the release hook clears while setting the
 * disposed flag.
 */
namespace ESRI.ArcGISExplorer.Internal
{
	internal unsafe partial class LayerDescriptionPointer : IDisposableWrapper
	{
		private esriGeoprocessing.IGPLayerDescription* _ptr;
		private bool _disposed;

		void IDisposableWrapper.OnReleased()
		{
			_ptr = null;
			_disposed = true;
		}

		string IDisposableWrapper.GetDescriptor()
		{
			return typeof(esriGeoprocessing.IGPLayerDescription).Name;
		}

		public LayerDescriptionPointer()
		{
			_ptr = null;
		}

		/// <summary>
		/// Returns this, so assignment can be chained.
		/// </summary>
		public LayerDescriptionPointer AssignPointer(esriGeoprocessing.IGPLayerDescription* right)
		{
			Assign(right);
			return this;
		}
	}
}
