/*
 * Declares a COM collection interface over ILabelClassDescription objects: remove by index, clear,
 * append, or insert at a position. Index values are passed as 32-bit integers.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	[Guid("5F177B9E-0D5E-4502-AE3D-A393895DC1F5")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILabelClassDescriptions
	{
		void Remove([In] int Index);
		void RemoveAll();
		void Add([In, MarshalAs(UnmanagedType.Interface)] ILabelClassDescription pLabelClassDescription);
		void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ILabelClassDescription pLabelClassDescription);

	}
}
