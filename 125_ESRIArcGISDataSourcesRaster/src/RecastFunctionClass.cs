/*
 * Wraps a native raster function object: each member is an extern stub whose call the runtime
 * hands to the COM class named by the Guid, so no behaviour lives in C#. Bind takes the arguments,
 * Update and Read work on the native state, and Read fills a caller-supplied pixel block.
 * Persistence goes through a COM stream or XML serialization.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("F8928696-FD8A-4195-9037-E93E490D7E2A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RecastFunctionClass : RecastFunction, IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {

        /// <summary>
        /// pArguments crosses as a bare IUnknown, so the managed signature accepts any COM object
        /// and checks nothing before the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In()] [MarshalAs(UnmanagedType.IUnknown)] object pArguments);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();

        /// <summary>
        /// The pixel block is passed in to be filled rather than returned, and all three parameters
        /// cross as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In()] [MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In()] [MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In()] [MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out System.Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// A nonzero fClearDirty clears the dirty state after writing, following IPersistStream.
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
