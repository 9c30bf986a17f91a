// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComImport]
	[Guid("90783F51-5D2D-445D-8CF2-826549D2D905")]
	[CoClass(typeof(ARMapClass))]
	public interface ARMap : IARMap
	{
	}
}
