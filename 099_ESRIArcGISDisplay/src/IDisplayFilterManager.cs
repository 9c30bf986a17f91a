/*
 * Declares a COM interface that extends IDisplayAdmin with one read-only boolean, UsesFilter,
 * which reports whether a display filter is in use. It is bound through IUnknown, so its slot
 * order must match the COM definition.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.Display
{
	using System.Runtime.InteropServices;
	
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("F0815360-19E1-11D3-80C8-0080C79F0371")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IDisplayFilterManager : IDisplayAdmin
	{
		
		[System.Runtime.InteropServices.DispIdAttribute(1610678272)]
		bool UsesFilter
		{
			get;
		}
	}
}
