/*
 * Declares a COM interface, bound by its GUID to an unmanaged type, whose Setup takes a table and
 * returns a bool and whose ChooseRenderer returns a raster renderer for a raster.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.InteropServices;
	
	#pragma warning disable 1591

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("605BC37A-15E9-40a0-90FB-DE4CC376838C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGdbRasterCatalogLayer
	{
		bool Setup(ESRI.ArcGIS.Geodatabase.ITable pTable);

		IRasterRenderer ChooseRenderer(ESRI.ArcGIS.Geodatabase.IRaster pRaster);
	}

	#pragma warning restore 1591
}
