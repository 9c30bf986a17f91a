/*
 * Declares a COM interface for a data source that is opened with Open and queried with
 * CreateRecordset. CreateRecordset takes a request string, marshaled as a BSTR, and returns an
 * INgRecordset.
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
	[Guid( "9B334D88-D75F-11D4-8262-00500487CC1A" )]
	public interface INgDataSource
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		void Open();
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INgRecordset CreateRecordset([In][MarshalAs(UnmanagedType.BStr)] string request);
	}
}
