// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("1A6FD8C8-7884-440B-BDD6-5BFC1E442A8D"), CoClass(typeof(GrayPropertyPageClass))]
	public interface GrayPropertyPage : IPropertyPage
	{
	}
}
