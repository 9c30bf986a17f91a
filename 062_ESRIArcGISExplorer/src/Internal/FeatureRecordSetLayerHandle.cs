/*
 * Holds a raw IGPFeatureRecordSetLayer pointer that starts null. OnReleased clears it and sets the
 * disposed flag, and op_Implicit reports whether it is still set by returning one of two
 * _detail_class strings.
 */
using System.Runtime.CompilerServices;
using ESRI.ArcGISExplorer.Internal;
using msclr;

namespace ESRI.ArcGISExplorer.Internal
{
	#region IGPFeatureRecordSetLayer SmartPointer
	internal partial class FeatureRecordSetLayerHandle : IDisposableWrapper 
	{
		private unsafe esriGeoprocessing.IGPFeatureRecordSetLayer* _ptr;
		private bool _disposed;

		unsafe void IDisposableWrapper.OnReleased()
		{
			_ptr = null; _disposed = true;
		}
		string IDisposableWrapper.GetDescriptor()
		{
			return typeof(esriGeoprocessing.IGPFeatureRecordSetLayer).Name;
		}

		public unsafe FeatureRecordSetLayerHandle() 
		{
			_ptr = null; 
		}

		/// <summary>
		/// Each Query method casts the held pointer to IUnknown* and passes it, together with the
		/// caller's out slot, to a Module1 routine.
		/// </summary>
		public unsafe void QueryRecordSet(esriGeoprocessing.IGPRecordSet **other) { Module1.fhy((IUnknown*)_ptr, other); }
		public unsafe void QueryLayerDescription(esriGeoprocessing.IGPLayerDescription **other) { Module1.fhv((IUnknown*)_ptr, other); }
		public unsafe void QueryUnknown(IUnknown **other) { Module1.fhw((IUnknown*)_ptr, other); }

		/// <summary>
		/// op_Assign stores the new pointer through Assign and returns this same handle, so the
		/// result can be used in a further expression.
		/// </summary>
		[SpecialName]
        public unsafe FeatureRecordSetLayerHandle op_Assign(esriGeoprocessing.IGPFeatureRecordSetLayer * _right ) { Assign(_right ); FeatureRecordSetLayerHandle _result = this; return _result; }
		
		[SpecialName]
        public unsafe string op_Implicit() { string _result = _ptr != null ? _detail_class._safe_true  : _detail_class._safe_false ; return _result; }
	}
	#endregion
}
