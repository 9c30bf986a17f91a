/*
 * Declares a COM-imported interface for editing a list of IColorRamp entries by position: remove
 * one entry or all of them, add a ramp, or insert one at an int index. It uses the same shape as
 * the IColor list interface.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#pragma warning disable 1591

	[Guid("5B90AACE-207F-44BA-A16B-203C494DEEFA")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IColorRampElements
	{
		void Remove([In] int index);
		void RemoveAll();
		void Add([In, MarshalAs(UnmanagedType.Interface)] IColorRamp pColorRamp);
		void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IColorRamp pColorRamp);
	}
}
