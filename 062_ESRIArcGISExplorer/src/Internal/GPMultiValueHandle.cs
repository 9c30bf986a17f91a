/*
 * Holds a raw IGPMultiValue pointer that starts null; when it is released through
 * IDisposableWrapper, OnReleased clears the pointer and sets the disposed flag.
 */
using System.Security.Permissions;


#region IGPMultiValue SmartPointer
namespace ESRI.ArcGISExplorer.Internal
{
	internal partial class GPMultiValueHandle : IDisposableWrapper 
	{
		private unsafe esriGeoprocessing.IGPMultiValue* _ptr;
		private bool _disposed;

		unsafe void IDisposableWrapper.OnReleased()
		{
			_ptr = null; _disposed = true;
		}
		string IDisposableWrapper.GetDescriptor()
		{
			return typeof(esriGeoprocessing.IGPMultiValue).Name;
		}

		public unsafe GPMultiValueHandle() 
		{
			_ptr = null; 
		}
	}
}
#endregion
