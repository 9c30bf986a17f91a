/*
 * Declares a COM interface for a display filter that holds a background colour and a flags value
 * and combines drawing surfaces through Apply. Colours and device-context handles cross the COM
 * boundary as 32-bit integers, and ComAliasName only records their type-library alias names.
 * Because the interface is IUnknown-based, calls use vtable slots fixed by declaration order, and
 * the DispId values are kept as metadata.
 */
namespace ESRI.ArcGIS.Display
{
  
	
	using System;
	
	
	using System.Runtime.InteropServices;
	
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("19F85377-1387-11D3-B89C-00600802E603")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IDisplayFilter
	{
		
		[System.Runtime.InteropServices.DispIdAttribute(1610678272)]
		[System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_COLOR")]
		int BackgroundRGB
		{
			
			[return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_COLOR")]
			get;
			
			[param: System.Runtime.InteropServices.InAttribute()]
			[param: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_COLOR")]
			set;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(1610678274)]
		[System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Display.esriDisplayFilterFlags")]
		esriDisplayFilterFlags Flags
		{
			
			[return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Display.esriDisplayFilterFlags")]
			get;
			
			[param: System.Runtime.InteropServices.InAttribute()]
			[param: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.Display.esriDisplayFilterFlags")]
			set;
		}
		
		/// <summary>
		/// Apply takes background, foreground and destination device-context handles, then a clip
		/// rectangle as left, top, right and bottom edges, then a destination left and top
		/// position. All of these are passed by value.
		/// </summary>
		void Apply([ System.Runtime.InteropServices.InAttribute()] [ System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int backgroundHDC, [ System.Runtime.InteropServices.InAttribute()] [ System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int foregroundHDC, [ System.Runtime.InteropServices.InAttribute()] [ System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int destinationHDC, [ System.Runtime.InteropServices.InAttribute()] int clipLeft, [ System.Runtime.InteropServices.InAttribute()] int clipTop, [ System.Runtime.InteropServices.InAttribute()] int clipRight, [ System.Runtime.InteropServices.InAttribute()] int clipBottom, [ System.Runtime.InteropServices.InAttribute()] int destinationLeft, [ System.Runtime.InteropServices.InAttribute()] int destinationTop);
	}
}
