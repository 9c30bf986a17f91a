// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("C3C83876-7092-4F11-B046-C1AD02B0C75A"), CoClass(typeof(HsvPropertyPageClass))]
	public interface HsvPropertyPage : IPropertyPage
	{
	}
}
