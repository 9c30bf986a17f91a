/*
 * Declares a COM enumerator interface over configuration keywords, with Next returning an
 * IConfigurationKeyword. Because vtable slots follow declaration order, Next must stay ahead of
 * Reset.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	
	[Guid("B055BBD8-DE08-49CD-A589-FFFD22112CD5")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumConfigurationKeyword
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IConfigurationKeyword Next();

		void Reset();
	}
}
