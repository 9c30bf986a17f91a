/*
 * Declares an IUnknown-only COM interface for stepping through and appending
 * ISchematicMapLayerFeature items. Calls go through the vtable, so the members must keep this
 * order to reach the right native slots.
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
	[TypeLibType(272)]
	[Guid( "34C3F6BA-0CC2-4D49-9CB7-2A4C91088E90" )]
	public interface IEnumSchematicMapLayerFeature
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISchematicMapLayerFeature Next();
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
		/// <summary>
		/// Count is read-only, and its getter has no managed code. A failing HRESULT from the
		/// native getter is raised as a .NET exception.
		/// </summary>
		[DispId(1610678274)]
		int Count { [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)] get; }
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In][MarshalAs(UnmanagedType.Interface)] ISchematicMapLayerFeature MapLayerFeature);
	}
}
