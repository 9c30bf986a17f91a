/*
 * Declares a COM cursor interface whose Next call returns, through out parameters, a 64-bit object
 * ID, a source row, a difference row and an array of differing value indices.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;
	
	[Guid("810856CE-680B-443B-930D-CD26B1B0C412"), ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDifferenceCursorEx
	{
		void Next(out long OID, [MarshalAs(UnmanagedType.Interface)] out IRow SourceRow, [MarshalAs(UnmanagedType.Interface)] out IRow differenceRow, [MarshalAs(UnmanagedType.Interface)] out ILongArray differentValueIndices);
	}
}
