// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("93D7CED4-B9DF-41C7-ADE7-44D8AEB0E30A"), CoClass(typeof(NumericPropertyPageClass))]
	public interface NumericPropertyPage : IPropertyPage
	{
	}
}
