// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComImport]
	[Guid("8FAC998A-D2B3-4800-81B6-F134FDE18417")]
	[CoClass(typeof(ARUnitConverterClass))]
	public interface ARUnitConverter : IARUnitConverter
	{
	}
}
