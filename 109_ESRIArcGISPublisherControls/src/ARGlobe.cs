// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComImport]
	[Guid("17EB48FE-8B69-4539-BFA3-ED7C8F0830C3")]
	[CoClass(typeof(ARGlobeClass))]
	public interface ARGlobe : IARGlobe
	{
	}
}
