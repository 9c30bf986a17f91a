/*
 * Declares a COM interop interface through which managed code reads and writes the settings of an
 * event table on routes: the route identifier field name, the measure unit and the lateral offset
 * field name. Each member is marked InternalCall, so the runtime forwards every call to the
 * underlying COM object and no managed body exists.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using ESRI.ArcGIS;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using ESRI.ArcGIS.Display;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;

	/// <summary>
	/// ComImport with InterfaceIsIUnknown means calls go through the vtable in declaration order,
	/// so members must not be reordered or removed, and the Guid must match the COM interface
	/// identity.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.GuidAttribute("35BDF2ED-3B21-11D4-9FCB-00C04F6BDF06")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IRouteEventProperties
	{
    /// <summary>
    /// String properties are marshaled as BSTR in both directions.
    /// </summary>
    [DispId(1610678272)]
    string EventRouteIDFieldName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    [DispId(1610678274)]
    esriUnits EventMeasureUnit { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    [DispId(1610678276)]
    string LateralOffsetFieldName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Read-only and hidden from type library browsers; with no setter, whether the event is a line
    /// event can only be read here.
    /// </summary>
    [DispId(1610678278)]
    bool IsALineEvent { [TypeLibFunc(TypeLibFuncFlags.FHidden)][MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// Takes and returns nothing; a failing HRESULT from the COM side is turned into a managed
    /// exception by the interop layer.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FHidden)][MethodImpl(MethodImplOptions.InternalCall)] void GetSettingError();
	}

}
