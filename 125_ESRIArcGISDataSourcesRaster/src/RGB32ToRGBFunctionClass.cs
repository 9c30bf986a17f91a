/*
 * Wraps the creatable native RGB32-to-RGB raster function for managed code; each extern member is
 * forwarded by COM interop to the native object registered under the GUID, and no state is kept on
 * the managed side. Bind takes the function's arguments, and Read fills a caller's pixel block
 * from a raster at a given top-left point. The remaining members give binary stream persistence
 * and XML serialization with a minimum-namespace query.
 */
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.DataSourcesRaster
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("EE26ADD9-F748-45CD-B0AE-795979090A79")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class RGB32ToRGBFunctionClass : RGB32ToRGBFunction, IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        /// <summary>
        /// pArguments is typed only as IUnknown, so any COM object can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In][MarshalAs(UnmanagedType.IUnknown)] object pArguments);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();

        /// <summary>
        /// pTlc, pRaster and pPixelBlock all cross as interface pointers, so Read works on the
        /// caller's own pixel block object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In][MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In][MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// This explicit slot lets IPersistStream have its own GetClassID, separate from the public
        /// one that IPersist uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL carried as an int, so any nonzero value counts as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        /// <summary>
        /// SpecialName marks this as the MinNamespaceSupported property getter; the string comes
        /// back as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    }
}
