/*
 * Declares a COM-imported interface for editing a list of IColor entries by position: remove one
 * entry or all of them, add an entry, or insert one at an int index.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#pragma warning disable 1591

	[Guid("07ACD47E-A8A1-4274-9D58-D13B703D3A28")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IColorElements
	{
		void Remove([In] int index);
		void RemoveAll();
		void Add([In, MarshalAs(UnmanagedType.Interface)] IColor pColor);
		void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IColor pColor);
	}
}
