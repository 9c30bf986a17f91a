/*
 * Binds a creatable COM gallery class, named by the Guid attribute, to managed code, so that a
 * gallery item can be drawn into a device context through Preview or edited through a property
 * sheet. Each extern member is carried out by the COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[Guid("38446E33-E3BC-11D2-B868-00600802E603")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class AreaPatchStyleGalleryClassClass : AreaPatchStyleGalleryClass, IStyleGalleryClass
	{
		// Original interface: IStyleGalleryClass

		public virtual extern void Preview([In, MarshalAs(UnmanagedType.IUnknown)] object galleryItem, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);

		/// <summary>
		/// galleryItem goes by ref, so the COM call may hand back a different object in it, and ok
		/// is an out flag set by the same call.
		/// </summary>
		public virtual extern void EditProperties([In, MarshalAs(UnmanagedType.IUnknown)] ref object galleryItem, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IComPropertySheetEvents listener, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd, out bool ok);
	}
}
