/*
 * Wraps a native raster function object whose members are extern stubs, so the runtime forwards
 * every call to the COM class named by the Guid. Bind receives an arguments object, Update and
 * Read act on the native state, and Read fills a pixel block that the caller supplies. The object
 * also persists itself through a COM stream and through XML.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CC5CB612-212C-4DB5-ACDF-D70CC5D2E4EA")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RasterizeFeatureClassFunctionClass : RasterizeFeatureClassFunction, IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {

        /// <summary>
        /// pArguments is marshalled as a bare IUnknown, so any COM object fits the managed
        /// signature, and no managed type check runs before the call reaches native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In()] [MarshalAs(UnmanagedType.IUnknown)] object pArguments);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();

        /// <summary>
        /// The top-left point, the raster and the pixel block all cross as interface pointers, and
        /// the block is passed in for filling rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In()] [MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In()] [MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In()] [MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// This explicit GetClassID serves IPersistStream, while the public one above serves
        /// IPersist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out System.Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// Under the IPersistStream convention, a nonzero fClearDirty clears the dirty state after
        /// writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        public virtual extern string MinNamespaceSupported
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
