using ESRI.ArcGIS.Carto;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DefenseSolutions
{
	/// <summary>
	/// Imports a native COM interface, declared without an InterfaceType and so taking the
	/// runtime's default, that manages layers by UID string: adding a layer, switching visibility
	/// by UID or layer object, clearing one or all, storing and looking up settings, checking
	/// presence, and reading a globe scale ratio, with each member bound to an explicit dispatch
	/// ID.
	/// </summary>
	[ComImport, TypeLibType((short) 4288), Guid("E190B349-3FE4-4807-82D0-BB596F6B7531")]
	public interface IFELuminen
	{
		/// <summary>
		/// Layers and settings cross as untyped IUnknown objects, so any COM object can be passed
		/// here without a compile-time type check.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
		void AddForceElementLayer([In, MarshalAs(UnmanagedType.IUnknown)] object pLayer);
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ToggleLayerVisibility([In, MarshalAs(UnmanagedType.BStr)] string LayerUID, [In] bool Visible);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
		void ClearAllLayers();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
		void ClearLayer([In, MarshalAs(UnmanagedType.BStr)] string LayerUID);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
		void ToggleLayerVisibilityByLayer([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] bool Visible);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
		void UpdateLayerSettings([In, MarshalAs(UnmanagedType.IUnknown)] object pSettings);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object LookupLayerSettings([In, MarshalAs(UnmanagedType.BStr)] string LayerUID);
		/// <summary>
		/// Presence comes back through an out bool rather than a return value, so the caller reads
		/// it from the argument after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
		void GetLayerPresent([In, MarshalAs(UnmanagedType.BStr)] string LayerUID, out bool IsPresent);
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		double GetGlobeScaleRatio();
	}
}
