/*
 * Exposes a native COM style gallery class that draws a preview of a gallery item and opens the
 * item's property editor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[TypeLibType(2)]
	[Guid("61F8CCCC-1813-11D2-87A2-0000F8751720")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class NorthArrowStyleGalleryClassClass : ESRI.ArcObjects.Core.NorthArrowStyleGalleryClass, IStyleGalleryClass
	{
		/// <summary>
		/// Preview draws into the device context given by hDC, within the bounds of rectangle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Preview([In][MarshalAs(UnmanagedType.IUnknown)] object galleryItem, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);
		/// <summary>
		/// galleryItem is passed by reference, so the editor can hand back a different object.
		/// listener receives property sheet events, and ok reports the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([In][MarshalAs(UnmanagedType.IUnknown)] ref object galleryItem, [In][MarshalAs(UnmanagedType.Interface)] IComPropertySheetEvents listener, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd, out bool ok);
	}
}
