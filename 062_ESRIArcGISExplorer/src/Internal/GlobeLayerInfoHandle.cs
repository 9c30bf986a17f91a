/*
 * Holds a raw globe-layer-info interface pointer, set through op_Assign and cleared on release,
 * with the interface name as its descriptor.
 */
using ESRI.ArcGISExplorer.Internal;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGISExplorer.Internal
{
	internal partial class GlobeLayerInfoHandle : IDisposableWrapper
	{
		// Methods
		unsafe void IDisposableWrapper.OnReleased()
		{
			this._ptr = null;
			this._disposed = true;
		}
 
		string IDisposableWrapper.GetDescriptor()
		{
 
			string descriptor = typeof(esriGlobeCore.IGlobeLayerInfo).Name;
 
			return descriptor;
		}
 
		public unsafe GlobeLayerInfoHandle()
		{
			this._ptr = null;
		}
 
		[SpecialName]
		public unsafe GlobeLayerInfoHandle op_Assign(esriGlobeCore.IGlobeLayerInfo* _right)
		{
			// Returning this handle itself lets assignments chain like a native assignment
			// operator.
			Assign(_right);
 
			GlobeLayerInfoHandle result = this;
 
			return result;
		}
 
		// Fields
		private unsafe esriGlobeCore.IGlobeLayerInfo* _ptr;
		private bool _disposed;
	}
}
