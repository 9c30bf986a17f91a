// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalysis
{
	[Guid("69c59165-9daf-42b7-879d-7734089fa439")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IJunctionFlagDisplay
	{
	}
}
