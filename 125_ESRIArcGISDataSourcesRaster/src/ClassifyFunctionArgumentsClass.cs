/*
 * Wraps a native COM object that holds raster-function arguments as named values passed in and out
 * as VARIANTs. The set can be persisted through streams or XML and converted to and from JSON.
 * Each member is an extern InternalCall forwarded to the native object, which holds the name-value
 * store. Several operations appear twice, once public and once as an explicit
 * IRasterFunctionArguments2 implementation. Either way, the call reaches the native side whichever
 * of those interfaces the caller holds.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because of ClassInterfaceType.None, callers normally hold one of the listed interfaces.
    /// Which member runs depends on that interface, as the explicit members below show.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, GuidAttribute("D0062AA2-D4CB-44A5-A46A-A52BF8D89363"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ClassifyFunctionArgumentsClass : ClassifyFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, IClassifyFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// FromJSON takes the JSON object plus a second interface argument, pOptRFTMapper. ToJSON
        /// returns an IJSONObject built on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FromJSON([In, MarshalAs(UnmanagedType.Interface)] IJSONObject pJSON, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);
        /// <summary>
        /// GetValue returns the VARIANT stored under Name, unpacked into object. PutValue stores
        /// any VARIANT-compatible value under that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// Resolve and Update both read from an IRow and an IPropertySet, and Update also receives
        /// another IRasterFunctionArguments as pTemplateArguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resolve([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IJSONObject ToJSON();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

        /// <summary>
        /// The explicit IRasterFunctionArguments2 members use the same marshaling as the public
        /// ones. They let calls through that interface's own slots reach the native object, while
        /// the public methods serve the other interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IRasterFunctionArguments2.GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// IPersistStream.GetClassID is explicit here, so the public GetClassID answers IPersist
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Resolve([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Update([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();

        // IRasterFunctionArguments2 members, as the interface declares them.
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Values comes back as an IVariantArray and Names as an IStringArray. Both are read-only
        /// from this side, since only getters are declared.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// FileList likewise has only a getter and is reachable only through an
        /// IRasterFunctionArguments2 reference.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
