#pragma warning disable 1591

namespace ESRI.ArcGIS.Catalog
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the class identifier the runtime uses to create the native object when this
    /// class is constructed, and FCanCreate marks the class as creatable. ClassInterfaceType.None
    /// means no class interface is generated, so callers reach members through the interfaces named
    /// in the base list. Every member here is get-only or a method, so an instance is described by
    /// the native object and not filled in by the caller.
    /// </summary>
    [Guid("44A51F3F-EF06-4FD9-BC52-010E6CA0E84B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DEShapeFileTypeClass : DEShapeFileType, IDEShapeFileType, IDEDbaseTableType, ESRI.ArcGIS.Geodatabase.IDEFeatureClassType, ESRI.ArcGIS.Geodatabase.IDETableType, ESRI.ArcGIS.Geodatabase.IDEGeoDatasetType, ESRI.ArcGIS.Geodatabase.IDEDatasetType, ESRI.ArcGIS.Geodatabase.IGxFilterInfo, ESRI.ArcGIS.Geodatabase.IDataElementType, ESRI.ArcGIS.Geodatabase.IGPDataType, ESRI.ArcGIS.esriSystem.IClone
    {
        /// <summary>
        /// Both filter arrays come back as IArray interface pointers owned by the native side, and
        /// a caller sees changes made through them on the same object.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IArray OpenGxObjectFilters { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        public virtual extern ESRI.ArcGIS.esriSystem.IArray SaveGxObjectFilters { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Both path strings are passed in as BSTR. The second argument still has to be supplied
        /// from C#, because the signature gives it no default value.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDataElement CreateOutputDataElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string CatalogPath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string optionalWorkspace);

        /// <summary>
        /// Name and DisplayName are separate BSTR getters, so callers should not assume the two
        /// strings are equal.
        /// </summary>
        public virtual extern string Name { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        public virtual extern string DisplayName { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        /// <summary>
        /// ControlCLSID returns a UID object, not a System.Guid, so callers who want the identifier
        /// must read it from that object.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.UID ControlCLSID { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        public virtual extern ESRI.ArcGIS.esriSystem.IName FullName { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        public virtual extern string HelpFile { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        /// <summary>
        /// HelpContext is a plain int, so it needs no marshalling attribute, unlike the string and
        /// interface getters around it.
        /// </summary>
        public virtual extern int HelpContext { get; }

        public virtual extern string MetadataFile { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        /// <summary>
        /// CreateValue turns the given text into an IGPValue built by the native type object.
        /// Whatever rules it applies to parse that text happen there and not in this code.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGPValue CreateValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);

        /// <summary>
        /// ValidateDataType takes another IGPDataType and reports the result as an IGPMessage
        /// object, not as a bool, so callers must inspect the returned message.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateDataType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType Type);

        /// <summary>
        /// ValidateValue checks a value against a domain and returns the outcome as an IGPMessage.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue Value, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDomain Domain);

        /// <summary>
        /// Clone is declared as returning IClone, so a caller who wants the concrete class or
        /// another interface has to cast the result.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        /// <summary>
        /// Assign copies state from src into this object. Because src is typed as IClone, a
        /// mismatched object can only be rejected by the native side, which surfaces here as an
        /// exception.
        /// </summary>
        public virtual extern void Assign([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        /// <summary>
        /// IsEqual and IsIdentical are two separate native calls that return bool.
        /// </summary>
        public virtual extern bool IsEqual([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        public virtual extern bool IsIdentical([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
    }

    /// <summary>
    /// Unlike the two type classes, this class exposes read/write properties, XML and stream
    /// persistence, and IGPDescribe, so an instance carries state that callers set, save and
    /// reload. Each property setter is passed in only, so assigning a value sends it to the native
    /// object, and each getter fetches it again from there.
    /// </summary>
    [Guid("3189F8FC-A9C8-4B8E-8C47-43C758A7A8BD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DESpatialReferencesFolderClass : DESpatialReferencesFolder, IDESpatialReferencesFolder, ESRI.ArcGIS.Geodatabase.IDataElement, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IGPValue, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Geodatabase.IGPDescribe
    {
        /// <summary>
        /// Type, Name and CatalogPath are each stored and read back as BSTR on the native object.
        /// Setting one does not by itself change any other property here.
        /// </summary>
        public virtual extern string Type { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }

        public virtual extern string Name { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }

        public virtual extern string CatalogPath { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }

        /// <summary>
        /// The setter takes an IArray interface pointer, so the native object is handed the
        /// caller's array and not a managed copy.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IArray Children { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

        /// <summary>
        /// ChildrenExpanded, MetadataRetrieved and FullPropsRetrieved are read/write bool
        /// properties held on the native object, and callers may set them directly.
        /// </summary>
        public virtual extern bool ChildrenExpanded { get; [param: System.Runtime.InteropServices.InAttribute()] set; }

        public virtual extern bool MetadataRetrieved { get; [param: System.Runtime.InteropServices.InAttribute()] set; }

        public virtual extern bool FullPropsRetrieved { get; [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// GetPath, GetFile, GetBaseName and GetExtension are four separate native calls, each
        /// returning its own BSTR.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetPath();

        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFile();

        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetBaseName();

        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetExtension();

        /// <summary>
        /// The metadata property set is exchanged as an interface pointer in both directions, so a
        /// set passed to the setter stays shared with the caller.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

        /// <summary>
        /// The action enum and the interval are passed by value and only as input, so the call
        /// writes nothing back into the caller's variables.
        /// </summary>
        public virtual extern void Synchronize([System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [System.Runtime.InteropServices.InAttribute()] int interval);

        /// <summary>
        /// DataType returns an IGPDataType such as the type class declared below, which links a
        /// value object to the object that describes its type.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IGPDataType DataType { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// IsEmpty reads a state and Empty changes it. Both go to the native object, which decides
        /// what empty means.
        /// </summary>
        public virtual extern bool IsEmpty();

        public virtual extern void Empty();

        /// <summary>
        /// GetAsText and SetAsText carry the value as a BSTR. SetAsText returns an IGPMessage,
        /// which callers inspect to learn how the text was taken.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetAsText();

        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage SetAsText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);

        /// <summary>
        /// Serialize writes into the IXMLSerializeData the caller supplies and Deserialize reads
        /// back from one. The caller creates and owns that object in both cases.
        /// </summary>
        public virtual extern void Serialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        public virtual extern void Deserialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// This Clone also returns IClone, so the copy must be cast to get back to this class or to
        /// its other interfaces.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        public virtual extern void Assign([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        public virtual extern bool IsEqual([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        public virtual extern bool IsIdentical([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// The class identifier comes back through an out Guid, so the caller needs no variable set
        /// in advance.
        /// </summary>
        public virtual extern void GetClassID(out System.Guid pClassID);

        public virtual extern void IsDirty();

        /// <summary>
        /// Load and Save take an IStream created by the caller. In Save, fClearDirty is an int used
        /// as a COM BOOL, where a nonzero value asks the object to clear its dirty state after
        /// writing.
        /// </summary>
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);

        /// <summary>
        /// The size estimate comes back through an out _ULARGE_INTEGER struct, not as a managed
        /// long, so callers must read it from the struct's fields.
        /// </summary>
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Describe looks up a property by its name string and returns a VARIANT as object
        /// (UnmanagedType.Struct on an object return). The runtime type of the result therefore
        /// depends on the name asked for, and callers must check it before casting.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Describe([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// Describes the type of the folder value class above and, like the first class, is read-only
    /// from C#: it offers metadata getters, value creation and validation, browse filter arrays and
    /// cloning.
    /// </summary>
    [Guid("9FD4B414-498A-48B8-BF2F-82302524D513")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DESpatialReferencesFolderTypeClass : DESpatialReferencesFolderType, IDESpatialReferencesFolderType, ESRI.ArcGIS.Geodatabase.IDataElementType, ESRI.ArcGIS.Geodatabase.IGPDataType, ESRI.ArcGIS.Geodatabase.IGxFilterInfo, ESRI.ArcGIS.esriSystem.IClone
    {
        /// <summary>
        /// This takes the same BSTR pair as the shape file type's method, but the element it
        /// returns comes from this class's own native code.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDataElement CreateOutputDataElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string CatalogPath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string optionalWorkspace);

        public virtual extern string Name { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        public virtual extern string DisplayName { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        public virtual extern ESRI.ArcGIS.esriSystem.UID ControlCLSID { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        public virtual extern ESRI.ArcGIS.esriSystem.IName FullName { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        public virtual extern string HelpFile { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        public virtual extern int HelpContext { get; }

        public virtual extern string MetadataFile { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        /// <summary>
        /// The text passed here is turned into an IGPValue by this type's native object.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGPValue CreateValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);

        /// <summary>
        /// ValidateDataType and ValidateValue both report through IGPMessage, as in the first type
        /// class.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateDataType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType Type);

        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue Value, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDomain Domain);

        /// <summary>
        /// OpenGxObjectFilters and SaveGxObjectFilters are declared after the IGPDataType members
        /// in this class. Member order in a ComImport class does not set any call order, so callers
        /// may use them in any sequence.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IArray OpenGxObjectFilters { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        public virtual extern ESRI.ArcGIS.esriSystem.IArray SaveGxObjectFilters { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// The copy comes back as IClone, so it must be cast to reach this class's other
        /// interfaces.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        public virtual extern void Assign([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        public virtual extern bool IsEqual([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// IsIdentical is declared next to IsEqual as its own extern call, returning bool like
        /// IsEqual.
        /// </summary>
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
    }
}
#pragma warning restore 1591
