/*
 * Declares a COM collection interface over ILODInfo objects: remove by index, remove all, append,
 * or insert at an index. Members keep their IUnknown vtable order.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	[Guid("CCBC4CAD-4C92-43B8-B675-999E6C2D98DC")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILODInfos
	{
		void Remove([In] int Index);
		void RemoveAll();
		void Add([In, MarshalAs(UnmanagedType.Interface)] ILODInfo pLODInfo);
		void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ILODInfo pLODInfo);

	}
}
