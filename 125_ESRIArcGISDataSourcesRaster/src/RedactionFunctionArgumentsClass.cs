/*
 * Exposes a native COM arguments object to .NET as a creatable class. Every member is an extern
 * call that runs in the native object, and the managed side only sets how each parameter is
 * marshaled. Strings cross as BSTRs, untyped values as VARIANTs, and everything else as COM
 * interface pointers. A caller stores and reads named values, can resolve or update them against a
 * row and a property set, and can persist the object to a stream, to XML or to JSON.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// ComImport plus the Guid attribute make `new RedactionFunctionArgumentsClass()` ask COM to
    /// create the object registered under that GUID. ClassInterfaceType.None means no class
    /// interface is generated, so COM clients reach the object only through the listed interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("3045ACF2-E178-41F6-8033-9A32DA212216")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RedactionFunctionArgumentsClass : RedactionFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, IRedactionFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        #region IRasterFunctionArguments_implementation
        /// <summary>
        /// InternalCall on an extern member sends the call straight to the native object. The name
        /// goes out as a BSTR, and the VARIANT result comes back as a plain object that the caller
        /// must cast.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Value is marshaled as a VARIANT, so it must be a type COM interop can convert, such as a
        /// number, string, array or COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Remove takes a single name and RemoveAll takes none. The native object decides what
        /// happens when the name is not present.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        /// <summary>
        /// The row and the property set go over as interface pointers, and the managed side checks
        /// neither of them for null before the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Resolve([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

        /// <summary>
        /// Update takes the same row and property set as Resolve plus a template typed as
        /// IRasterFunctionArguments, so an instance of this class or of any other arguments class
        /// can be passed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        #endregion

        #region Explicit_IRasterFunctionArguments2_implementation
        /// <summary>
        /// These explicit implementations repeat the public signatures. A call made through an
        /// IRasterFunctionArguments2 reference lands here rather than on the public members above.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IRasterFunctionArguments2.GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.RemoveAll();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Resolve([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Update([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        #endregion

        #region JSON_implementation
        /// <summary>
        /// ToJSON hands back an IJSONObject interface pointer. FromJSON takes such an object
        /// together with an IRasterFunctionTemplateMapper.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IJSONObject ToJSON();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void FromJSON([In, MarshalAs(UnmanagedType.Interface)] IJSONObject pJSON, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);
        #endregion

        #region IPersistStream_implementation
        /// <summary>
        /// The explicit GetClassID below answers calls made through IPersistStream, and this public
        /// one answers calls on the class reference. Both write the class id into an out Guid.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        /// <summary>
        /// Declared void, so no dirty state comes back to the caller as a return value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Load reads the layout that Save writes, so the stream must be positioned where a
        /// matching Save began.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL carried as an int. Under the IPersistStream contract, a
        /// nonzero value clears the dirty flag once the write succeeds.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports, as a 64-bit unsigned ULARGE_INTEGER, the most bytes a Save may need, so a
        /// caller can size the stream before saving.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        #endregion

        #region IXMLSerialize_implementation
        /// <summary>
        /// XML persistence runs through one IXMLSerializeData object in both directions, and
        /// Deserialize refills this object from data that Serialize produced.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        #endregion

        #region IXMLVersionSupport_implementation
        /// <summary>
        /// This property is read-only: it has a getter that returns a BSTR string and no setter.
        /// </summary>
        public virtual extern string MinNamespaceSupported
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        #endregion

        // IRasterFunctionArguments2 members, as the interface declares them.
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Names and FileList return IStringArray and Values returns IVariantArray. All three are
        /// getters only and, being explicit, are reachable only through an
        /// IRasterFunctionArguments2 reference.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
