/*
 * COM enumerator whose Next passes both arguments in and out by reference, so callers supply an
 * int and an IHatchDefinition variable that the call may overwrite.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Location
{
	[Guid("300EBF8F-3AC7-47BF-B16B-5ACFAA729DFF")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumHatchDefinition 
	{
		void Next([In, Out] ref int pHatchInterval, [In, Out, MarshalAs(UnmanagedType.Interface)]ref IHatchDefinition  pHatchDefinition);
		void Reset( );
	}
}
