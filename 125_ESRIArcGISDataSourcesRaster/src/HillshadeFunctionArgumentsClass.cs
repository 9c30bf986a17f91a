/*
 * Managed proxy for a native COM object that holds named arguments for a hillshade raster
 * function. It follows the same pattern as the other argument classes: values are read and written
 * by name, resolved or updated against a row and property set, and persisted as JSON, COM streams
 * or XML. Every member is an extern InternalCall with no managed body, so all storage and
 * validation happen in the COM object created from the class GUID. Members that appear both
 * publicly and as explicit IRasterFunctionArguments2 implementations reach the same object through
 * different interface slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// ComImport with FCanCreate lets `new HillshadeFunctionArgumentsClass()` create the COM
    /// object. ClassInterfaceType.None means callers must go through one of the listed interfaces,
    /// not a generated class interface.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("80186241-15DF-4C3A-94DA-50FA3F73FCB2"), ClassInterface(ClassInterfaceType.None)]
    public class HillshadeFunctionArgumentsClass : IHillshadeFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, ISlopeScalingArguments, HillshadeFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        /// <summary>
        /// The result is an unboxed VARIANT, so callers must cast it to the type the native side
        /// stored under Name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Value is converted to a VARIANT before the call. For example, a managed double travels
        /// as VT_R8 and null travels as VT_EMPTY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// This takes no arguments and returns nothing, so the managed side cannot tell how many
        /// entries were removed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// pRow and pPropertySet are passed as interface pointers without copying, so the native
        /// object works on the caller's instances.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resolve([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);
        /// <summary>
        /// pTemplateArguments accepts any IRasterFunctionArguments implementation, including
        /// another instance of this class or of the grayscale argument class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        /// <summary>
        /// This is the IRasterFunctionArguments2 binding of GetValue, chosen when the caller holds
        /// a reference typed as that interface. The public GetValue above serves the other argument
        /// interfaces.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object IRasterFunctionArguments2.GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Resolve([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);
        /// <summary>
        /// The parameters match the public Update, but calls arrive here only through an
        /// IRasterFunctionArguments2 reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        /// <summary>
        /// The returned JSON object is a COM interface owned by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IJSONObject ToJSON();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FromJSON([In, MarshalAs(UnmanagedType.Interface)] IJSONObject pJSON, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);
        /// <summary>
        /// The public GetClassID answers IPersist, and the explicit one below answers
        /// IPersistStream. Both report this object's CLSID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out System.Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Under the IPersistStream contract, passing nonzero for fClearDirty resets the dirty
        /// state after a successful write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size is an upper bound in bytes that a caller can use to allocate a stream before
        /// calling Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// The object's state is read from the supplied XML serialization data, which is passed as
        /// an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// The getter's BSTR result is converted to a managed string, and a null BSTR becomes null.
        /// </summary>
        public virtual extern string MinNamespaceSupported { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        // IRasterFunctionArguments2 members, as the interface declares them.
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Each element of Values is a VARIANT, so its managed type varies with the argument
        /// stored.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// FileList is returned as a string array interface. Which entries appear in it is decided
        /// by the native object.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
