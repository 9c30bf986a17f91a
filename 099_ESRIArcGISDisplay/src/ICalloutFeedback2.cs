/*
 * Declares a COM-imported, IUnknown-based interface for callout feedback that callers reach
 * through interop. Each call goes to the vtable slot that matches its position, so the member
 * order here must not change.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#pragma warning disable 1591

	[Guid("B48FFE7A-396B-4188-B4DD-85E9D7E16B3E")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICalloutFeedback2 : IDisplayFeedback
	{
		/// <summary>
		/// The runtime lays out a ComImport interface's vtable from its own declared members only,
		/// not from IDisplayFeedback, so every slot this interface uses has to appear in this list.
		/// </summary>
		[DispId(1610678272)]
		ISymbol Symbol {[return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(1610678274)]
		IScreenDisplay Display {[param: In, MarshalAs(UnmanagedType.Interface)] set; }
		void Refresh([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
		void MoveTo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
		/// <summary>
		/// Start takes the symbol, geometry, point and a reference scale, and Stop returns its
		/// result as an IPolyline.
		/// </summary>
		void Start([In, MarshalAs(UnmanagedType.Interface)] ISymbol Symbol, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [In] double ReferenceScale);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IPolyline Stop();
		void MoveAnchorTo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
	}
}
