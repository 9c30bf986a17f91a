// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("BC8BFE03-1070-4E4D-8ABC-F1FC4A4B4EBB"), CoClass(typeof(ScientificPropertyPageClass))]
	public interface ScientificPropertyPage : IPropertyPage
	{
	}
}
