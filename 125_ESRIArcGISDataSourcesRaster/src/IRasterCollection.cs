/*
 * Declares a COM interface for an index-addressed list of IRaster objects, with insert, append,
 * remove, find, get, set and empty calls, plus a Populate call that takes an extent envelope.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
 
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("BD52F6E3-FC16-4C2C-9472-94CABF907FD0")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRasterCollection
	{
		void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
		void Append([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
		void Remove([In] int index);

		/// <summary>
		/// Find yields an int, the same type as the index that Insert, Remove, Get and Set take.
		/// </summary>
		int Find([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);

		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IRaster Get([In] int index);
		void Set([In] int index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
		void Empty();
		void Populate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);
	}
}
