/*
 * Declares two checks that take a map, either a layer or a spatial reference, and a parent window
 * handle, and return a bool, plus an argumentless AddLayerReset. The handle is an int aliased to
 * OLE_HANDLE, so it crosses COM as a number and not as a managed object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("C3F131C5-2596-11D3-9F9D-00C04F6BC78E")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDatumChecker
	{
		/// <summary>
		/// parentHWnd takes an int, so an IntPtr window handle must be converted, for example with
		/// ToInt32, before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool AddLayerCheck([In] [MarshalAs(UnmanagedType.Interface)] IMap Map, [In] [MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AddLayerReset();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool SetSpatialReferenceCheck([In] [MarshalAs(UnmanagedType.Interface)] IMap Map, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference SpatialReference, [In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
	}
}
