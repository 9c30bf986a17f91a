/*
 * Declares a COM cursor interface whose single Next call hands back, through out parameters, a
 * 64-bit object ID and a difference row.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;
	
	[Guid("3791E745-7995-11D2-AADE-00C04FA37585")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDifferenceCursor
	{
		void Next(out long OID, [MarshalAs(UnmanagedType.Interface)] out IRow differenceRow);
	}
}
