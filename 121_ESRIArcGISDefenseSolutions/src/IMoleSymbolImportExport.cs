// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComImport, Guid("E925FBB2-DC77-4D8A-ABC8-9FB26A73113F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMoleSymbolImportExport
	{
		/// <summary>
		/// The geometry goes in as an interface pointer and the two pixel sizes by value, and the
		/// result returns as a 32-bit int; this method is the only slot after IUnknown's three.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ToBitmapHandle([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In] int PixelWidth, [In] int PixelHeight);
	}
}
