/*
 * Holds a native IWMSLayerDescription pointer that starts null. The release callback nulls it and
 * sets _disposed, and the bool conversion tells whether a pointer is held.
 */
namespace ESRI.ArcGISExplorer.Internal
{
	internal partial class WmsLayerDescriptionWrapper : IDisposableWrapper
	{
		private unsafe esriGISClient.IWMSLayerDescription* _ptr;
		private bool _disposed;

		public unsafe WmsLayerDescriptionWrapper()
		{
			_ptr = null;
		}

		unsafe void IDisposableWrapper.OnReleased()
		{
			_ptr = null;
			_disposed = true;
		}

		string IDisposableWrapper.GetDescriptor()
		{
			return typeof(esriGISClient.IWMSLayerDescription).Name;
		}

		/// <summary>
		/// False for a null wrapper and for one whose pointer is null, as it is after OnReleased.
		/// </summary>
		public static unsafe implicit operator bool(WmsLayerDescriptionWrapper wrapper)
		{
			return wrapper != null && wrapper._ptr != null;
		}
	}
}
