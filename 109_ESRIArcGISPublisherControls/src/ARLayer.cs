// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComImport]
	[Guid("4751021A-EAB6-4098-8C2E-A00F3E8A92B7")]
	[CoClass(typeof(ARLayerClass))]
	public interface ARLayer : IARLayer
	{
	}
}
