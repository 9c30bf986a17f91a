// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComImport]
	[Guid("C3A2A8A1-27B9-44DF-836D-26BA895B7233")]
	[CoClass(typeof(ARFeatureClass))]
	public interface ARFeature : IARFeature
	{
	}
}
