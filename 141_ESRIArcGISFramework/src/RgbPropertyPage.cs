// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("E29BD94A-A9E6-41C1-A02D-771034E538EE"), CoClass(typeof(RgbPropertyPageClass))]
	public interface RgbPropertyPage : IPropertyPage
	{
	}
}
