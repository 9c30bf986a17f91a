using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Provides access to run time functionality for sublayer of basemap
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("573411B2-F451-4DD9-AE6D-36EA6C9E77D3")]
	public interface IBasemapSubLayer
	{
		/// <summary>
		/// The only member of this interface; its position must stay in step with the native
		/// vtable, as with any interface declared with InterfaceIsIUnknown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		esriConversionStatus GetConversionStatus();
	    ESRI.ArcGIS.Carto.ILayer Layer { get; }
	}
}
