// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComImport]
	[Guid("CA3B5E5A-A61D-40FB-B439-982B6775975D")]
	[CoClass(typeof(ARFeatureCursorClass))]
	public interface ARFeatureCursor : IARFeatureCursor
	{
	}
}
