// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComImport]
	[Guid("990A9604-4E29-499A-884E-77BC5EC0C149")]
	[CoClass(typeof(ArcReaderSearchDefClass))]
	public interface ArcReaderSearchDef : IARSearchDef
	{
	}
}
