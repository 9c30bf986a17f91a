/*
 * Declares a COM interface that groups three readable and settable references describing an event
 * source: a route locator name, a name object for the event table, and the route event properties.
 * Each reference is marshaled as a COM interface pointer in both directions.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using ESRI.ArcGIS;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using ESRI.ArcGIS.Display;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;

	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.GuidAttribute("7F9C0D54-B8C7-11D3-9F7C-00C04F6BDF06")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IRouteEventSourceName
	{
    [DispId(1610678272)]
    IRouteLocatorName RouteLocatorName { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Typed as the general IName, so any object implementing IName can be assigned.
    /// </summary>
    [DispId(1610678274)]
    IName EventTableName { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Typed as the base properties interface, so a caller holding an object that also implements
    /// IRouteEventProperties2 must cast to that interface to reach the error field and offsetting
    /// settings.
    /// </summary>
    [DispId(1610678276)]
    IRouteEventProperties EventProperties { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}

}
