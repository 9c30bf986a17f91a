// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("49159C8C-F0BA-472C-AF7C-667619451931"), CoClass(typeof(ColorSelectorClass))]
	public interface ColorSelector : IColorSelector
	{
	}
}
