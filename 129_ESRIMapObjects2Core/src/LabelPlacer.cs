// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("328EA8A7-C706-4D7A-96E6-5284FC401A4C")]
	[CoClass(typeof(LabelPlacerClass))]
	public interface LabelPlacer : IMoLabelPlacer
	{
	}
}
