/*
 * Declares a COM tracker interface with mouse and key entry points. OnMouseDown takes no
 * arguments, OnMouseMove receives a map point, and OnMouseUp, OnKeyDown and Deactivate each return
 * a Boolean. Geometries are handed in through AddGeometry and AddPoint and dropped with
 * ClearGeometry. The interface derives from no other, so its slots start right after IUnknown's.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes; using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#region Interface: IRotateTracker
	[System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.Guid("66770313-FBC0-11D1-A24E-080009B6F22B")]
	public interface IRotateTracker
	{
		#region Methods
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Refresh();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OnMouseDown();

		/// <summary>
		/// mapPoint has no In attribute, but it still passes as an IPoint interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OnMouseMove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mapPoint);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.Boolean OnMouseUp();

		/// <summary>
		/// keyCode is a raw Int32, and the Boolean result is the object's answer for that key.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.Boolean OnKeyDown([System.Runtime.InteropServices.In] System.Int32 keyCode);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.Boolean Deactivate();

		/// <summary>
		/// AddGeometry accepts any IGeometry as input only.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddGeometry([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.IGeometry Geometry);

		/// <summary>
		/// AddPoint takes a geometry together with an IMarkerSymbol, so the symbol travels with
		/// each call instead of through a property.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.IGeometry Geometry, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ESRI.ArcGIS.Display.IMarkerSymbol sym);

		/// <summary>
		/// ClearGeometry takes no arguments and returns nothing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ClearGeometry();
		#endregion
	}
	#endregion
}
