// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("755D0E77-EB78-44CE-89C0-6277FEEDE905"), CoClass(typeof(ColorPaletteClass))]
	public interface ColorPalette : IColorPalette
	{
	}
}
