// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.ToolbarControl
{
	using System;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[Guid("4673bd9b-f316-4541-960b-3de5828f0f10")]
	[CoClass(typeof(ToolbarPaletteClass))]
	public interface ToolbarPalette : IToolbarPalette
	{
	}
}
