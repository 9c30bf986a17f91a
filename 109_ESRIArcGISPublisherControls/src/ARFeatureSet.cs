// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComImport]
	[Guid("D88C8E4F-79DA-4E59-8065-1FDA43E57AFA")]
	[CoClass(typeof(ARFeatureSetClass))]
	public interface ARFeatureSet : IARFeatureSet
	{
	}
}
