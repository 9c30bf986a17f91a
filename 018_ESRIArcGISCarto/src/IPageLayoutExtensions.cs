/*
 * Declares a COM interface that adds any object, passed as IUnknown, as a layout extension and
 * removes one by its integer index.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("50713BC8-4AB3-4903-9A4A-1C0FF1037019")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPageLayoutExtensions
	{
		void AddExtension([MarshalAs(UnmanagedType.IUnknown), In] object ext);
		void RemoveExtension([In] int Index);
	}
}
