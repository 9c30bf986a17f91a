// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
	[ComImport, Guid("7A23A8D9-B89E-4AF6-A4A0-88CFE60AA499"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGlobeRasterizedLayerSupport
	{
	}
}
