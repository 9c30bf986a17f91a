// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComImport]
	[Guid("AE2A3FE1-1468-471F-A71D-DB5CDD132BC2")]
	[CoClass(typeof(ArcReaderConfigurationClass))]
	public interface ArcReaderConfiguration : IARConfiguration
	{
	}
}
