// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("E1FC375E-F20C-435B-8978-28D559571139"), CoClass(typeof(RatePropertyPageClass))]
	public interface RatePropertyPage : IPropertyPage
	{
	}
}
