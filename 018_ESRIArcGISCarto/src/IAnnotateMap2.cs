/*
 * Declares an IUnknown-based COM interface that exposes a name and a feature-layer-properties UID.
 * Its Label and Draw each take IOverposterProperties in addition to the map properties, map and
 * optional cancel tracker that IAnnotateMap uses. Both properties are read-only.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Carto
{
	[ComImport, Guid("B3B6436F-87E8-42A9-98A7-0F301FC302FD")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAnnotateMap2
	{
		/// <summary>
		/// Marshalled as a BSTR, so it arrives as an ordinary managed string.
		/// </summary>
		[DispId(1610678272)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678273)]
		UID FeatureLayerPropertiesID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Label([In, MarshalAs(UnmanagedType.Interface)] IOverposterProperties overposterProps, [In, MarshalAs(UnmanagedType.Interface)] IAnnotateMapProperties annoMapCmdProps, [In, MarshalAs(UnmanagedType.Interface)] IMap Map, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

		/// <summary>
		/// Display comes first, then the same four arguments as Label, in the same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IOverposterProperties overposterProps, [In, MarshalAs(UnmanagedType.Interface)] IAnnotateMapProperties annoMapCmdProps, [In, MarshalAs(UnmanagedType.Interface)] IMap Map, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
	}
}
