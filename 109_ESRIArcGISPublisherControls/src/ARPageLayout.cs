// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComImport]
	[Guid("C50F07B8-033C-4A2D-AE18-4F2BB74384DD")]
	[CoClass(typeof(ARPageLayoutClass))]
	public interface ARPageLayout : IARPageLayout
	{
	}
}
