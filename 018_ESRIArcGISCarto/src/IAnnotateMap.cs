/*
 * Declares an IUnknown-based COM interface with two operations on a map driven by
 * IAnnotateMapProperties, where Draw takes the same arguments as Label plus a display first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Carto
{
	[ComImport, Guid("8C439003-14EC-11D2-A27E-080009B6F22B")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAnnotateMap
	{
		/// <summary>
		/// TrackCancel is marked Optional; when a C# caller omits it, null is passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Label([In, MarshalAs(UnmanagedType.Interface)] IAnnotateMapProperties annoMapCmdProps, [In, MarshalAs(UnmanagedType.Interface)] IMap Map, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IAnnotateMapProperties annoMapCmdProps, [In, MarshalAs(UnmanagedType.Interface)] IMap Map, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
	}
}
