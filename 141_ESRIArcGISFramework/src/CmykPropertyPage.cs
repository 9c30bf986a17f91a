// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("4FF9BDAB-00CE-4BA6-9B3B-1E0166BC9217"), CoClass(typeof(CmykPropertyPageClass))]
	public interface CmykPropertyPage : IPropertyPage
	{
	}
}
