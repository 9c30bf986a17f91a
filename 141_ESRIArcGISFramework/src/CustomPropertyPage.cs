// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("4D169332-5F4C-427C-9171-190CFF6E6230"), CoClass(typeof(CustomPropertyPageClass))]
	public interface CustomPropertyPage : IPropertyPage
	{
	}
}
