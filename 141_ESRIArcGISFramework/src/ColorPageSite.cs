// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("CBE136FD-A129-4067-885C-DE00EDE77800"), CoClass(typeof(ColorPageSiteClass))]
	public interface ColorPageSite : IPropertyPageSite
	{
	}
}
