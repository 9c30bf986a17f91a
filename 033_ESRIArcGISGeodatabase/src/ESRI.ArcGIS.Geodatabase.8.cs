/*
 * Declares four creatable COM class wrappers with no managed bodies: each member is extern with
 * InternalCall, so the runtime forwards it to the native object created from the class's Guid. Two
 * classes implement IDataElement, IGPValue, metadata, XML and stream persistence, cloning and
 * version support; the other two implement the matching type interfaces, which build values and
 * output elements from text and check types and values. The classes declare no fields, so all
 * state lives in the native object. Strings cross as BSTR, interfaces as COM pointers and object
 * results as VARIANTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// With ComImport and FCanCreate, a managed new on this class asks COM to create the native
    /// object registered under this Guid. ClassInterface None stops the runtime from generating a
    /// class interface, so callers work through the listed interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1388334D-11A5-4BC0-8C5E-77F8123DA43B")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DEGeometryServerClass : DEGeometryServer, IDEGeometryServer, IDEServerObject, IDataElement, IMetadata, IGPValue, esriSystem.IXMLSerialize, esriSystem.IClone, esriSystem.IPersistStream, IGPDescribe, esriSystem.IDocumentVersionSupportGEN, esriSystem.IXMLVersionSupport {
        /// <summary>
        /// Explicit implementation, so CatalogPath is reachable only through an IDataElement
        /// reference, not on the class itself. Both accessors pass the path as a BSTR, and a null
        /// string crosses as a null BSTR.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataElement.CatalogPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// The native BSTR result becomes a managed string, and a null BSTR comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPath();
        
        /// <summary>
        /// Same BSTR-to-string return path as GetPath. The value is computed by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFile();
        
        /// <summary>
        /// Returned as a BSTR; no trimming or parsing happens on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBaseName();
        
        /// <summary>
        /// Like the other path getters, a native error HRESULT surfaces as a managed exception, not
        /// as an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetExtension();
        
        /// <summary>
        /// The enum crosses by value as its underlying integer, and interval as a 32-bit int,
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);
        
        /// <summary>
        /// The bool uses the runtime's default COM marshaling. A failing native call throws rather
        /// than returning false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();
        
        /// <summary>
        /// Clears state held in the native object; nothing on the managed side is reset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        
        /// <summary>
        /// Pairs with SetAsText: the text form produced here is what SetAsText accepts back on the
        /// native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsText();
        
        /// <summary>
        /// The outcome comes back as an IGPMessage interface pointer, wrapped in a runtime callable
        /// wrapper, so the caller inspects that object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage SetAsText([In] [MarshalAs(UnmanagedType.BStr)] string text);
        
        /// <summary>
        /// The IXMLSerializeData object is passed as a COM interface pointer, and the native side
        /// writes into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// Reads state back from an IXMLSerializeData object, the counterpart of Serialize.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// Returns a new native object through its IClone pointer; cast it to other interfaces to
        /// use it as a data element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern esriSystem.IClone Clone();
        
        /// <summary>
        /// Copies state from src into this native object. src must be a COM object exposing IClone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IClone src);
        
        /// <summary>
        /// Both objects cross as IClone pointers, and the comparison is done natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IClone other);
        
        /// <summary>
        /// Kept separate from IsEqual: the two checks are distinct native calls and may disagree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IClone other);
        
        /// <summary>
        /// Out-only parameter: nothing is sent in, and the native side fills the Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID([Out] out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Restores state from a COM IStream, the counterpart of Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL carried as int, so any nonzero value means true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// The native side fills the _ULARGE_INTEGER struct. Nothing is passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax([Out] out esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// The result crosses as a VARIANT, so its managed type depends on what the native side
        /// returns for the given Name. COM objects arrive wrapped, and numbers and strings arrive
        /// boxed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Describe([In] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// docVersion is an enum value passed as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] esriSystem.elteLixVersion docVersion);
        
        /// <summary>
        /// The VARIANT result may hold a different object than this one, so check its type before
        /// casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] esriSystem.elteLixVersion docVersion);
        
        /// <summary>
        /// Declared as a plain method rather than a property, so callers write
        /// get_MinNamespaceSupported() explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();

        /// <summary>
        /// Virtual extern property whose get and set each cross as an IPropertySet interface
        /// pointer. Setting it hands the native object a COM reference to the caller's property
        /// set.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
    
    /// <summary>
    /// The type-side class. Like the data element, new creates the native object from its Guid, and
    /// all members forward to it.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("99E8C17A-259F-4A66-A3A1-E0A24E1B461B")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DEGeometryServerTypeClass : DEGeometryServerType, IDEGeometryServerType, IDEServerObjectType, IGxFilterInfo, IDataElementType, IGPDataType, esriSystem.IClone {
        
        /// <summary>
        /// Both strings go in as BSTRs. The returned IDataElement is a native object that the
        /// caller can cast to the data element interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataElement CreateOutputDataElement([In] [MarshalAs(UnmanagedType.BStr)] string CatalogPath, [In] [MarshalAs(UnmanagedType.BStr)] string optionalWorkspace);
        
        /// <summary>
        /// Builds an IGPValue from text on the native side, the type-level counterpart of SetAsText
        /// on a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPValue CreateValue([In] [MarshalAs(UnmanagedType.BStr)] string text);
        
        /// <summary>
        /// Problems come back as an IGPMessage object. A failing HRESULT still throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateDataType([In] [MarshalAs(UnmanagedType.Interface)] IGPDataType Type);
        
        /// <summary>
        /// Value and Domain cross as interface pointers, and the result is an IGPMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateValue([In] [MarshalAs(UnmanagedType.Interface)] IGPValue Value, [In] [MarshalAs(UnmanagedType.Interface)] IGPDomain Domain);
        
        /// <summary>
        /// Clones the type object, not a value, returning the copy through IClone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern esriSystem.IClone Clone();
        
        /// <summary>
        /// src must expose IClone. State is copied inside the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IClone src);
        
        /// <summary>
        /// The equality check runs natively on two IClone pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IClone other);
        
        /// <summary>
        /// A separate native call from IsEqual; do not treat the two as interchangeable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IClone other);
    }
    
    /// <summary>
    /// Same member set and marshaling as the geometry server data element, but bound to a different
    /// Guid, so new creates a different native class.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("9ADF8E53-B3FC-4348-B0C1-27BF1A5F5F39")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DEGlobeServerClass : DEGlobeServer, IDEGlobeServer, IDEServerObject, IDataElement, IMetadata, IGPValue, esriSystem.IXMLSerialize, esriSystem.IClone, esriSystem.IPersistStream, IGPDescribe, esriSystem.IDocumentVersionSupportGEN, esriSystem.IXMLVersionSupport {
        /// <summary>
        /// Again an explicit IDataElement implementation, reachable only through that interface.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataElement.CatalogPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Returns a BSTR converted to a managed string, or null for a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPath();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFile();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBaseName();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetExtension();
        
        /// <summary>
        /// Enum and interval cross by value, as in the geometry server class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsText();
        
        /// <summary>
        /// The result is an IGPMessage wrapper rather than a thrown error, unless the call itself
        /// fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage SetAsText([In] [MarshalAs(UnmanagedType.BStr)] string text);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);
        
        /// <summary>
        /// Returns the copy through IClone. Cast it to reach the data element members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern esriSystem.IClone Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID([Out] out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm);
        
        /// <summary>
        /// fClearDirty is an int-carried COM BOOL. Nonzero means true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm, [In] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax([Out] out esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// The VARIANT result's managed type depends on the requested Name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Describe([In] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] esriSystem.elteLixVersion docVersion);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] esriSystem.elteLixVersion docVersion);
        
        /// <summary>
        /// A plain method, not a property, with a BSTR result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();

        /// <summary>
        /// Get and set both cross as IPropertySet interface pointers.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
    
    /// <summary>
    /// Type-side counterpart for the globe server, created from its own Guid.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("7EF7D3E7-D2EE-4B19-AF27-56DDEE7E0B14")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DEGlobeServerTypeClass : DEGlobeServerType, IDEGlobeServerType, IDEServerObjectType, IGxFilterInfo, IDataElementType, IGPDataType, esriSystem.IClone {
        
        /// <summary>
        /// Two BSTR inputs; the result is a native IDataElement behind a runtime callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataElement CreateOutputDataElement([In] [MarshalAs(UnmanagedType.BStr)] string CatalogPath, [In] [MarshalAs(UnmanagedType.BStr)] string optionalWorkspace);
        
        /// <summary>
        /// Parses text natively into an IGPValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPValue CreateValue([In] [MarshalAs(UnmanagedType.BStr)] string text);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateDataType([In] [MarshalAs(UnmanagedType.Interface)] IGPDataType Type);
        
        /// <summary>
        /// Returns an IGPMessage describing the check of Value against Domain.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateValue([In] [MarshalAs(UnmanagedType.Interface)] IGPValue Value, [In] [MarshalAs(UnmanagedType.Interface)] IGPDomain Domain);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern esriSystem.IClone Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IClone other);
        
        /// <summary>
        /// A distinct native check from IsEqual on the same pair of IClone pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IClone other);
    }
}
