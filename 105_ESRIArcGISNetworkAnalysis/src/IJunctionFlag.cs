// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalysis
{
	[Guid("bcd4ec55-9f26-4d3a-b285-09851f89112f")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IJunctionFlag
	{
	}
}
