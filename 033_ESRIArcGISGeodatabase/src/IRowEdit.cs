/*
 * Declares a COM interface whose single method passes a whole set of rows, as an ISet interface
 * pointer, to the COM object in one call.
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
	[System.Runtime.InteropServices.GuidAttribute("192ADA11-33F1-11D3-9F6A-00C04F6BDF0C")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IRowEdit
	{
    /// <summary>
    /// Rows is passed In only; the call returns nothing, so any failure arrives as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)] void DeleteSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Rows);
	}

}
