/*
 * Wraps a creatable COM gallery class with two members, each forwarding a gallery item to the COM
 * object. Preview takes a device context and a rectangle, and EditProperties takes a window handle
 * and an event listener.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using stdole;
	using System.Runtime;

	[Guid("C2EAB0A3-9C06-11D1-A1C6-080009B6F22B")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class MarkerSymbolStyleGalleryClassClass : MarkerSymbolStyleGalleryClass, IStyleGalleryClass
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Preview([In][MarshalAs(UnmanagedType.IUnknown)] object galleryItem, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);
		/// <summary>
		/// Both handles travel as 32-bit ints through the OLE_HANDLE alias. ok is an out parameter,
		/// so it holds the object's result only after the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([In][MarshalAs(UnmanagedType.IUnknown)] ref object galleryItem, [In][MarshalAs(UnmanagedType.Interface)] IComPropertySheetEvents listener, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd, out bool ok);
	}
}
