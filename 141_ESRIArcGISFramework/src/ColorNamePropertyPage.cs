// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("BB6550DD-42EA-4929-9C13-157C850B96D1"), CoClass(typeof(ColorNamePropertyPageClass))]
	public interface ColorNamePropertyPage : IPropertyPage
	{
	}
}
