/*
 * Declares an IUnknown-only COM interface exposing one read-only Canceled flag. The flag is read
 * through the vtable rather than IDispatch, so the DispId on it plays no part in the call.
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
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(256)]
	[Guid( "46B0163A-B7CE-4599-B296-A873F6E01D7C" )]
	public interface INgCancelTracker
	{
		[DispId(1)]
		bool Canceled { [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
