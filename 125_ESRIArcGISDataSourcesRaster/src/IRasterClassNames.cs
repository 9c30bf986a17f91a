/*
 * Declares a COM interface whose Create takes an int count and whose Bin maps a double pixel value
 * to an int.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
 
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("A1F03E11-E88A-11D2-8EF1-00609770AD52")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRasterClassNames
	{

		void Create([In] int numNames);

		int Bin([In] double pixval);
	}
}
