/*
 * Extends ISpatialBookmark with a ZoomTo call that takes the target IMap, declared as a
 * vtable-only COM interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("EE53528D-41C9-11D1-880A-080009EC732A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IAOIBookmark : ISpatialBookmark
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ZoomTo([In, MarshalAs(UnmanagedType.Interface)] IMap Map);
	}
}
