/*
 * Holds a raw IGPRecordSet pointer that starts null; OnReleased clears it and sets the disposed
 * flag.
 */
using System.Runtime.CompilerServices;

namespace ESRI.ArcGISExplorer.Internal
{
	#region IGPRecordSet SmartPointer
	internal partial class GPRecordSetHandle : IDisposableWrapper 
	{
		private unsafe esriGeoprocessing.IGPRecordSet* _ptr;
		private bool _disposed;

		unsafe void IDisposableWrapper.OnReleased()
		{
			_ptr = null; _disposed = true;
		}
		string IDisposableWrapper.GetDescriptor()
		{
			return typeof(esriGeoprocessing.IGPRecordSet).Name;
		}

		public unsafe GPRecordSetHandle() 
		{
			_ptr = null; 
		}

		/// <summary>
		/// op_Assign stores the pointer through Assign and hands back this same handle.
		/// </summary>
		[SpecialName]
        public unsafe GPRecordSetHandle op_Assign(esriGeoprocessing.IGPRecordSet * _right ) { Assign(_right ); GPRecordSetHandle _result = this; return _result; }
	}
	#endregion
}
