/*
 * COM interop declaration, hidden from type-library browsers by FHidden, with one method that
 * returns an IArray interface pointer and takes no arguments.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Location
{
	[Guid("2C1CCAEC-74A0-493F-95F5-BD902BFD7A99")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICategoryHierarchyReader 
	{
		[return: MarshalAs(UnmanagedType.Interface)]  IArray ReadCategoryHierarchy();
	}
}
