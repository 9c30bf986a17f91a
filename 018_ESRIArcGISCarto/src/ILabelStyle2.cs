/*
 * Declares a COM property interface that pairs a text symbol with basic overposter layer
 * properties. Both are read and written as interface pointers through the IUnknown vtable.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Carto
{
	[Guid("3178EC81-A0A5-4CF0-B055-11DEA12EDC28")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILabelStyle2
	{
		[DispId(1610678272)]
		ESRI.ArcGIS.Display.ITextSymbol Symbol{[return: MarshalAs(UnmanagedType.Interface)] get;  [param: In, MarshalAs(UnmanagedType.Interface)] set;}
		[DispId(1610678274)]
		IBasicOverposterLayerProperties BasicOverposterLayerProperties{[return: MarshalAs(UnmanagedType.Interface)] get;  [param: In, MarshalAs(UnmanagedType.Interface)] set;}

	}
}
