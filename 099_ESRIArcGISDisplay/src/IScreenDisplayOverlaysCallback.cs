/*
 * Exposes a set of overlays by int index through a COM vtable: a count, each overlay's extent as a
 * tagRECT, a bitmap handle, and a call that draws an overlay into a given device context.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	[ComImport]
	[Guid("be14e630-1139-44fa-970b-0e35179628f2")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IScreenDisplayOverlaysCallback
	{
		[DispId(1610678272)]
		int OverlayCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// This is a C# indexer named OverlayExtent in metadata; it returns the rectangle struct by
		/// value.
		/// </summary>
		[IndexerName("OverlayExtent")]
		[DispId(1610678273)]
		ESRI.ArcGIS.esriSystem.tagRECT this[[In] int overlayIdx]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Declared as a SpecialName get_ method because C# cannot declare a named property that
		/// takes a parameter, so callers invoke get_OverlayBitmap(index) directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		int get_OverlayBitmap([In] int overlayIdx);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DrawOverlay([In] int overlayIdx, [In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
	}
}
