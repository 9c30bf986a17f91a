/*
 * Declares a COM-imported interface for 3D display settings and flashing. It holds the pick
 * tolerance, symbol scale and maximum texture size, plus calls that flash features, a location or
 * a geometry.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#pragma warning disable 1591

	[Guid("DC8333BD-A1D9-11D3-9F61-00C04F6BC5F4")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDisplay3D
	{
		[DispId(1610678272)]
		int ScreenPickTolerance { get; [param: In] set; }
		[DispId(1610678274)]
		float SymbolScale { get; [param: In] set; }
		/// <summary>
		/// The texture size is set with two ints and read back through two out ints, rather than
		/// being exposed as a property.
		/// </summary>
		void PutMaxTextureSize([In] int maxTextureWidth, [In] int maxTextureHeight);
		void GetMaxTextureSize(out int pMaxTextureWidth, out int pMaxTextureHeight);
		void AddFlashFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry);
		void FlashFeatures();
		void FlashLocation([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pGeometry);
		/// <summary>
		/// Both FlashGeometry arguments are typed object and marshalled as IUnknown, so the
		/// compiler accepts any object for either one.
		/// </summary>
		void FlashGeometry([In, MarshalAs(UnmanagedType.IUnknown)] object pOwner, [In, MarshalAs(UnmanagedType.IUnknown)] object feature);
	}
}
