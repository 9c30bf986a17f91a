/*
 * Declares a COM interface with one parameterized property, Table. It is exposed as get_Table
 * because C# cannot declare named properties with arguments, and it returns the INgRecordset for a
 * name passed as a BSTR.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Schematic;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.Schematic
{
	[ComImport]
	[TypeLibType(4288)]
	[Guid( "363FC7F5-3F97-4D6D-A807-C587B1CAB9EA" )]
	public interface INgDataSourceDesign
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INgRecordset get_Table([In][MarshalAs(UnmanagedType.BStr)] string Name);
	}
}
