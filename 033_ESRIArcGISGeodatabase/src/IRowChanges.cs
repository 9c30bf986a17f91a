/*
 * Declares a COM interface with a single method that returns a field's original value by integer
 * index, marshaled as a VARIANT.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using ESRI.ArcGIS;
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using ESRI.ArcGIS.Display;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;

	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.GuidAttribute("022F7462-69FA-11D3-9FD0-00C04F6BDD84")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IRowChanges
	{
    /// <summary>
    /// SpecialName marks get_OriginalValue as an accessor-style name, yet it is declared as a
    /// method, so callers invoke it directly with the index.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)][SpecialName][return: MarshalAs(UnmanagedType.Struct)] object get_OriginalValue([In]int Index);
	}

}
