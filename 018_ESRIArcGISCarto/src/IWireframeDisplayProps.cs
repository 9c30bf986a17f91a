// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ComImport, Guid("2A9E02B3-3DD9-42BC-B955-04E3913DA0AF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IWireframeDisplayProps
	{
	}
}
