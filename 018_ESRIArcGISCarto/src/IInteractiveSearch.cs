/*
 * Declares a single-method COM interface, called through its IUnknown vtable, that passes a query
 * filter to VisibleFeatures and returns nothing.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	[Guid("928B74F0-A666-4EFE-A756-EA1E3DAD6075")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IInteractiveSearch
	{
		void VisibleFeatures([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter Filter);

	}
}
