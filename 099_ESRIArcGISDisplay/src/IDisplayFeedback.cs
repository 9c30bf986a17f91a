/*
 * Declares the COM interface for a display feedback object that is handed a screen display through
 * the write-only Display property, moved to points and redrawn onto a device context. As a
 * vtable-bound interface, its member order must stay fixed.
 */
namespace ESRI.ArcGIS.Display
{
	using System.Runtime.InteropServices;
	
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("D2C13E55-4BEA-11D1-B6CC-080009B996CC")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IDisplayFeedback
	{
		
		void Refresh([ System.Runtime.InteropServices.InAttribute()] [ System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC);
		
		void MoveTo([ System.Runtime.InteropServices.InAttribute()] [ System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Point);
	    ESRI.ArcGIS.Display.IScreenDisplay Display { set; }
	}
}
