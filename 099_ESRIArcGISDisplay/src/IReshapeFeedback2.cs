/*
 * Declares the managed view of a COM interface for reshaping a geometry. Start receives a
 * geometry, a point and a stretch flag. SelectVertex picks a vertex by part and vertex index. Stop
 * receives a point and returns an IGeometry, and Abort takes and returns nothing. No member has a
 * managed body, so every call goes through the COM object's vtable.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes; using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#region Interface: IReshapeFeedback2
	/// <summary>
	/// The interface is IUnknown-based and ComImport, so calls bind by slot position, and the four
	/// methods must keep this order.
	/// </summary>
	[System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.Guid("163278CF-4C0E-4645-B8A5-8342B7FC900C")]
	public interface IReshapeFeedback2 
	{
		#region Methods
		/// <summary>
		/// Both indices are plain 32-bit integers passed by value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SelectVertex([System.Runtime.InteropServices.InAttribute()] System.Int32 Part, [System.Runtime.InteropServices.InAttribute()] System.Int32 vertex);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Start([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, System.Boolean stretch);

		/// <summary>
		/// The geometry comes back as the COM method's return value, and a failing HRESULT is
		/// raised as an exception instead of being returned.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IGeometry Stop([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Abort();
		#endregion
	}
	#endregion
}
