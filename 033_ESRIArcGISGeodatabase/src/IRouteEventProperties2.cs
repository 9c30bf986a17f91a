/*
 * Extends the route event property interface with three more settings: whether to add an error
 * field, that field's name, and an M-direction offsetting flag. The inherited members are declared
 * again with new so they fill the first vtable slots in the same order and with the same dispatch
 * ids as the base interface. The added members follow after them, so the base layout stays intact
 * for callers that only know the base interface.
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
	/// The Guid differs from the base interface, so callers reach these extra settings by casting
	/// or querying for this interface.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.GuidAttribute("5AE87432-A9C0-42C4-8DFA-03E5C93785E9")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IRouteEventProperties2 : ESRI.ArcGIS.Geodatabase.IRouteEventProperties
	{
    /// <summary>
    /// Redeclaring with new is required here: the vtable of a derived ComImport interface does not
    /// include base members unless they are listed again, first and in the base order.
    /// </summary>
    [DispId(1610678272)]
    new string EventRouteIDFieldName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    [DispId(1610678274)]
    new esriUnits EventMeasureUnit { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    [DispId(1610678276)]
    new string LateralOffsetFieldName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    [DispId(1610678278)]
    new bool IsALineEvent { [TypeLibFunc(TypeLibFuncFlags.FHidden)][MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// Closes the redeclared base block; anything added must go below this line so the inherited
    /// slots keep their positions.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FHidden)][MethodImpl(MethodImplOptions.InternalCall)] new void GetSettingError();
    /// <summary>
    /// Dispatch ids start a new range here, separating the added members from the redeclared base
    /// ones.
    /// </summary>
    [DispId(1610743808)]
    bool AddErrorField { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Marshaled as BSTR like the other string properties.
    /// </summary>
    [DispId(1610743810)]
    string ErrorFieldName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    [DispId(1610743812)]
    bool MDirectionOffsetting { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}

}
