/*
 * COM enumerator of IReferenceDataTable pointers; Next and Reset take the first vtable slots after
 * IUnknown in declaration order, so reordering them breaks calls.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Location
{
	[Guid("BA6A5D7F-10C7-11D4-9F7C-00C04F8ED1C4")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumReferenceDataTable 
	{
		[return: MarshalAs(UnmanagedType.Interface)] IReferenceDataTable Next();
		void Reset();
	}
}
