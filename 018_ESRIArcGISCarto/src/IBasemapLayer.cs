using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Provides access to run time functionality for basemap layer
	/// </summary>
	/// <guid>F9D6AA98-5586-486F-8242-670AEDF7860E</guid>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("F9D6AA98-5586-486F-8242-670AEDF7860E")]
	public interface IBasemapLayer
	{
		/// <summary>
		/// notifies basemap layer that a layer has been changed
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void NotifyLayerChanged([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In] esriLayerEventHint eventHint, [In, MarshalAs(UnmanagedType.Interface)] IVariantArray eventParam);

		/// <summary>
		/// gets the conversion status
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		esriConversionStatus GetConversionStatus([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer);

		/// <summary>
		/// Returns the basemap wrapper that stands for the given layer. Member order here must
		/// follow the native vtable, so do not reorder or insert members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBasemapSubLayer GetLayerWrapper([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer);

		/// <summary>
		/// Takes the same kind of layer argument as GetLayerWrapper; both return a basemap
		/// sublayer, marshaled as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBasemapSubLayer FindLayerWrapper([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

		/// <summary>
		/// determines if basemap layer can be drawn
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanDraw();

		/// <summary>
		/// invalidates cached properties in the basemap layer
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InvalidateCache();

		/// <summary>
		/// called when map properties have been changed
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void NotifyMapPropertiesChanged([In, MarshalAs(UnmanagedType.Interface)] IMap pMap, [In] bool reconvertAll);

		/// <summary>
		/// checks if there is enough memory to draw the basemap
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool HasSufficientMemory([In] int numberOfAdditionalBasemapLayers);
	}
}
