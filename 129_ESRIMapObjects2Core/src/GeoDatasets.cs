// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("8B67A2E1-1C0B-4EA2-B259-DDB70CCED0B3")]
	[CoClass(typeof(GeoDatasetsClass))]
	public interface GeoDatasets : IMoGeoDatasets
	{
	}
}
