// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("6EE162C7-A9E1-4879-A414-4B9F2913CEAD"), CoClass(typeof(AnglePropertyPageClass))]
	public interface AnglePropertyPage : IPropertyPage
	{
	}
}
