/*
 * Presents a creatable COM coclass as a .NET class whose members implement IStyleGalleryClass
 * through runtime-generated calls into the native object. Arguments and results cross as the
 * marshaling attributes say, and no data is held in managed fields.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.SystemUI;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Calling new on this type activates the COM class with this Guid. ClassInterface None means
    /// only the listed interfaces are exposed.
    /// </summary>
    [ComImport, Guid("C2EAB0A3-9C06-11D1-A1C6-080009B6F22B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MarkerSymbolStyleGalleryClassClass : MarkerSymbolStyleGalleryClass, IStyleGalleryClass
    {
        /// <summary>
        /// Passing galleryItem by reference lets the native method swap in another object, which
        /// the caller then sees in its variable. An error HRESULT is thrown, so ok is set only on a
        /// normal return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EditProperties([MarshalAs(UnmanagedType.IUnknown), In] ref object galleryItem, [MarshalAs(UnmanagedType.Interface), In] IComPropertySheetEvents listener, [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE"), In] int hWnd, out bool ok);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Preview([In, MarshalAs(UnmanagedType.IUnknown)] object galleryItem, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);

        public virtual extern string Description
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern Guid ItemClass
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern IEnumBSTR NewObjectTypes
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// get_NewObject is an accessor that takes an argument, so it appears as a method. Its
        /// result is an IUnknown that must be cast before it is useful.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_NewObject([MarshalAs(UnmanagedType.BStr), In] string newType);
        public virtual extern double PreviewRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
