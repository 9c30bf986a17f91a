/*
 * Hidden COM interface with one void method taking a source row and an index row, both IObject, so
 * the signature offers no output besides the passed objects.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Location
{
	[Guid("6DD91390-D42C-11D3-9F71-00C04F8ED1C4")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeocodingIndexCompute 
	{
		void ComputeIndexRow([In, MarshalAs(UnmanagedType.Interface)] IObject SourceRow, [In, MarshalAs(UnmanagedType.Interface)] IObject indexRow);
	}
}
