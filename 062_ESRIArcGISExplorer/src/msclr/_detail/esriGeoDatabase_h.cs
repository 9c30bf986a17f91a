/*
 * Declares a holder and two handle classes around raw IEnumGPValue and IGPValue pointers.
 * EnumGPValueHolder exposes its pointer through op_MemberSelection and runs nsl on an explicit
 * Dispose. The two handles keep a pointer that may be null; OnReleased clears it and op_Implicit
 * tests it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using ESRI.ArcGISExplorer.Internal;
using msclr;


#region IEnumGPValue SmartPointer
namespace msclr._detail
{
	internal partial class EnumGPValueHolder : IDisposable
	{
		private unsafe esriGeoDatabase.IEnumGPValue *ptr;
		public unsafe EnumGPValueHolder(esriGeoDatabase.IEnumGPValue *p) {  ptr = p; }
		[SpecialName]
        public unsafe esriGeoDatabase.IEnumGPValue * op_MemberSelection() { esriGeoDatabase.IEnumGPValue * _result = ptr; return _result; }
		/// <summary>
		/// Only an explicit Dispose call, which passes true, runs nsl; a call with false does
		/// nothing.
		/// </summary>
		protected virtual void Dispose(
			[MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
				nsl();
		}
		public void Dispose()
		{	Dispose(true);
			// SuppressFinalize tells the runtime not to run a finalizer for this holder once
			// Dispose has run.
			System.GC.SuppressFinalize(this);
		}
	}
}

namespace ESRI.ArcGISExplorer.Internal
{
	internal partial class EnumGPValueHandle : IDisposableWrapper 
	{
		private unsafe esriGeoDatabase.IEnumGPValue* _ptr;
		private bool _disposed;

		unsafe void IDisposableWrapper.OnReleased()
		{
			_ptr = null; _disposed = true;
		}
		string IDisposableWrapper.GetDescriptor()
		{
			return typeof(esriGeoDatabase.IEnumGPValue).Name;
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one binds p through Assign instead of leaving
		/// the pointer null.
		/// </summary>
		public unsafe EnumGPValueHandle( esriGeoDatabase.IEnumGPValue * p ) 
		{
			Assign(p);
		}

		public unsafe EnumGPValueHandle() 
		{
			_ptr = null; 
		}

		[SpecialName]
        public unsafe string op_Implicit() { string _result = _ptr != null ? _detail_class._safe_true  : _detail_class._safe_false ; return _result; }
	}
}
#endregion

#region IGPValue SmartPointer
namespace ESRI.ArcGISExplorer.Internal
{
	internal partial class GPValueHandle : IDisposableWrapper 
	{
		private unsafe esriGeoDatabase.IGPValue* _ptr;
		private bool _disposed;

		unsafe void IDisposableWrapper.OnReleased()
		{
			_ptr = null; _disposed = true;
		}
		string IDisposableWrapper.GetDescriptor()
		{
			return typeof(esriGeoDatabase.IGPValue).Name;
		}

		public unsafe GPValueHandle() 
		{
			_ptr = null; 
		}

		[SpecialName]
        public unsafe string op_Implicit() { string _result = _ptr != null ? _detail_class._safe_true  : _detail_class._safe_false ; return _result; }

		/// <summary>
		/// op_Assign stores the pointer through Assign and returns this handle, so the assignment
		/// can be chained.
		/// </summary>
		[SpecialName]
        public unsafe GPValueHandle op_Assign(esriGeoDatabase.IGPValue * _right ) { Assign(_right ); GPValueHandle _result = this; return _result; }
	}
}
#endregion
