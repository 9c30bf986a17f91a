// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("C6CF4A0A-9B78-45DA-B78E-96C911683A6E")]
	[CoClass(typeof(MapLayerClass))]
	public interface MapLayer : IMoMapLayer
	{
	}
}
