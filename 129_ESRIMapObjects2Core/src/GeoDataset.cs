// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("FB464E31-AFBC-4B5D-9D05-F7ED5E53354E")]
	public interface GeoDataset
	{
	}
}
