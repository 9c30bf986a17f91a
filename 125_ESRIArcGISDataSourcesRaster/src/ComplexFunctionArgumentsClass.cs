/*
 * Declares a COM-imported arguments class whose members all have no managed body. Each call is
 * forwarded by the runtime to the COM object activated from the class Guid, and because the class
 * has no fields, that object holds every stored value. GetValue and PutValue read and write values
 * by name, and Remove and RemoveAll delete them. Resolve and Update take a row and a property set.
 * The JSON, stream and XML members convert the object to and from those formats. The
 * IRasterFunctionArguments2 members repeat the first interface's methods and add three array
 * getters.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.ComponentModel.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each `new` activates a separate COM object. ClassInterfaceType.None exposes only the listed
    /// interfaces to COM callers.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("9BDB943E-2167-42B5-9DA6-A9CC46EE1A94"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ComplexFunctionArgumentsClass : ComplexFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, IComplexFunctionArguments, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        /// <summary>
        /// The returned VARIANT is converted to a managed object according to its variant type, and
        /// an empty VARIANT comes back as null. Test the result before casting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Value is marshaled as a VARIANT chosen from its runtime type. For example, an int
        /// becomes VT_I4, a string becomes a BSTR and null becomes an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// Both parameters are [In] interface pointers and nothing is returned, so any result shows
        /// up only in this object's values or in the objects passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Resolve([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
        /// <summary>
        /// pTemplateArguments is typed as the base IRasterFunctionArguments, so any arguments class
        /// implementing it can be passed, including this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        /// <summary>
        /// The IRasterFunctionArguments2 copies below are explicit implementations. They match the
        /// public methods' signatures but can be called only through an IRasterFunctionArguments2
        /// reference, and each one is bound to that interface's own slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IRasterFunctionArguments2.GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRasterFunctionArguments2.PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRasterFunctionArguments2.Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRasterFunctionArguments2.RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRasterFunctionArguments2.Resolve([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRasterFunctionArguments2.Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IJSONObject ToJSON();
        /// <summary>
        /// pOptRFTMapper is passed as a plain interface pointer, so null reaches the COM object as
        /// a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FromJSON([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IJSONObject pJSON, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// The public GetClassID above answers IPersist, while this explicit copy is reached only
        /// through an IPersistStream reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is an int in COM BOOL style: zero keeps the dirty state after writing to
        /// pstm, and nonzero clears it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        /// <summary>
        /// Without PreserveSig, these declarations turn a failing HRESULT into a COMException and
        /// return normally on success codes. The BSTR result becomes a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();

        // IRasterFunctionArguments2 members, as the interface declares them.
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Values comes back as a variant array, separate from the string array that Names returns.
        /// Both getters exist only on the IRasterFunctionArguments2 view.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// FileList is read-only, with no setter, and is reachable only through an
        /// IRasterFunctionArguments2 reference.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
