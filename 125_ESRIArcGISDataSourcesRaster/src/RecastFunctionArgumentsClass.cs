/*
 * Exposes a native COM object that holds named argument values. Every member is an extern stub
 * that the runtime forwards to the class named by the Guid. Values are set, read and removed by
 * name, are resolved or updated against a geodatabase row and a property set, and are persisted
 * through a COM stream or XML. Unlike the rasterize arguments class, this one lists only
 * IRasterFunctionArguments and its own interface, and it declares no JSON methods.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("F7F08102-607E-4953-9CE8-644F89A2F8E6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RecastFunctionArgumentsClass : RecastFunctionArguments, IRasterFunctionArguments, IRecastFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {

        /// <summary>
        /// Name crosses as a BSTR and the result as a VARIANT, so what comes back depends on the
        /// type that was stored under that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In()] [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// A failing HRESULT from the native PutValue surfaces as a COMException, and Value must be
        /// convertible to a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutValue([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resolve([In()] [MarshalAs(UnmanagedType.Interface)] IRow pRow, [In()] [MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

        /// <summary>
        /// pTemplateArguments is typed as the plain IRasterFunctionArguments interface, so any
        /// arguments object that implements it can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In()] [MarshalAs(UnmanagedType.Interface)] IRow pRow, [In()] [MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In()] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out System.Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// Under the IPersistStream convention, a nonzero fClearDirty resets the dirty state after
        /// writing, while zero keeps it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);

        /// <summary>
        /// The maximum size is a 64-bit unsigned _ULARGE_INTEGER, not an int.
        /// </summary>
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
