/*
 * Wraps a raw geoprocessing parameter-info pointer, naming its interface as descriptor and
 * reporting whether a pointer is held; release clears it and marks the wrapper disposed.
 */
using ESRI.ArcGISExplorer.Internal;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGISExplorer.Internal
{
	internal partial class GPParameterInfoHandle : IDisposableWrapper
	{
		// Methods
		unsafe void IDisposableWrapper.OnReleased()
		{
			this._ptr = null;
			this._disposed = true;
		}
 
		string IDisposableWrapper.GetDescriptor()
		{
 
			// typeof(...).Name gives the bare interface name, IGPParameterInfo, without its
			// namespace.
			string descriptor = typeof(esriGeoprocessing.IGPParameterInfo).Name;
 
			return descriptor;
		}
 
		public unsafe GPParameterInfoHandle(esriGeoprocessing.IGPParameterInfo* p)
		{
			Assign(p);
		}
 
		public unsafe GPParameterInfoHandle()
		{
			this._ptr = null;
		}
 
		[SpecialName]
		public unsafe string op_Implicit()
		{
 
			string state;
 
			// Any non-null pointer yields _safe_true; an empty or released wrapper yields
			// _safe_false.
			if (this._ptr != null)
			{
				state = msclr._detail_class._safe_true;
			}
			else
			{
				state = msclr._detail_class._safe_false;
			}
 
			string result = state;
 
			return result;
		}
 
		// Fields
		private unsafe esriGeoprocessing.IGPParameterInfo* _ptr;
		private bool _disposed;
	}
}
