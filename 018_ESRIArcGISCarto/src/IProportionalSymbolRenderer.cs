/*
 * Binds a single parameterless call on an unmanaged proportional symbol renderer. Because only one
 * member is declared, it maps to the first vtable slot after IUnknown's methods.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;


namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[Guid("EC45BFA6-8EFC-11D2-AB21-00C04FA334B3")]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IProportionalSymbolRenderer
	{
		/// <summary>
		/// Takes nothing and returns nothing, so any effect shows only as state on the COM object.
		/// </summary>
		void CreateLegendSymbols();
	}
}
