/*
 * Wraps a COM gallery class that draws a preview of a gallery item into a device context and opens
 * a property editor for an item, reporting the outcome in an out flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2C24E3AD-BF6A-40B1-B5F0-0A19E9412407")]
    [ComImport]
    [TypeLibType(2)]
    public class ShadowStyleGalleryClassClass : ShadowStyleGalleryClass, 
        IStyleGalleryClass
    {
        /// <summary>
        /// hDC travels as an int through the OLE_HANDLE alias, and the rectangle is passed by
        /// reference as a tagRECT struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Preview([In][MarshalAs(UnmanagedType.IUnknown)] object galleryItem, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void EditProperties([In][MarshalAs(UnmanagedType.IUnknown)] ref object galleryItem, [In][MarshalAs(UnmanagedType.Interface)] IComPropertySheetEvents listener, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd, out bool ok);
    }
}
