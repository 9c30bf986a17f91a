/*
 * Declares a runtime-callable wrapper for a COM class. Constructing it with new makes the runtime
 * create the native object from the Guid below, and each property accessor and method is an extern
 * InternalCall that the runtime routes to the matching member of one of the listed COM interfaces.
 * The managed class holds no fields, so names, paths, band count and flags are read from or
 * written to the native object at the moment of each call. Strings cross as BSTRs, interface
 * arguments as interface pointers and object results as VARIANTs, so callers work with ordinary
 * .NET types while marshaling converts every call.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so these members are reached
    /// through the implemented interfaces; FCanCreate marks the class as creatable, which lets new
    /// instantiate it through COM with this Guid as the class identifier.
    /// </summary>
    [ComImport, Guid("F5B0862D-3E81-45F7-9C79-52236743C95D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class DEMosaicDatasetClass : DEMosaicDataset, IDEMosaicDataset3, IDERasterDataset, IDataElement, IItemPaths, IGPValue, IGPDescribe, IMetadata, IXMLSerialize, IClone, IPersistStream, IDocumentVersionSupportGEN, IXMLVersionSupport
    {
        /// <summary>
        /// The getter converts the returned BSTR to a .NET string and the setter converts the
        /// passed string to a BSTR, the same pattern every string property in this class uses.
        /// </summary>
        public virtual extern string Format
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        public virtual extern string CompressionType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        public virtual extern string SensorType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The int crosses unchanged and nothing on the managed side checks its range, so any check
        /// of the value is left to the native object.
        /// </summary>
        public virtual extern int BandCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        public virtual extern bool Permanent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        public virtual extern string Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        public virtual extern string CatalogPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Exchanged as an interface pointer, so the array is a COM object in its own right rather
        /// than a marshaled .NET collection.
        /// </summary>
        public virtual extern IArray Children
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        public virtual extern bool ChildrenExpanded
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        public virtual extern bool MetadataRetrieved
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        public virtual extern bool FullPropsRetrieved
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// GetPath, GetFile, GetBaseName and GetExtension take no arguments, so each result comes
        /// only from the native object's current state and returns as a BSTR-converted string.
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
        /// The array comes back as an IStringArray interface; ReplacePaths below takes the old and
        /// the new paths as two separate arrays of the same interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStringArray GetPaths();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePaths([In, MarshalAs(UnmanagedType.Interface)] IStringArray pOldPaths, [In, MarshalAs(UnmanagedType.Interface)] IStringArray pNewPaths);
        /// <summary>
        /// Read-only because no setter is declared, so the data type can only be read, never
        /// assigned through this class.
        /// </summary>
        public virtual extern IGPDataType DataType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// IsEmpty returns the native object's answer as a bool; Empty takes and returns nothing,
        /// so its effect is observed only through later calls such as IsEmpty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsText();
        /// <summary>
        /// Text goes in as a BSTR and the result returns as an IGPMessage interface pointer, the
        /// opposite direction of GetAsText.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage SetAsText([In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// UnmanagedType.Struct marshals the result as a COM VARIANT that the runtime unpacks into
        /// a boxed .NET object, so callers must cast it to the type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Describe([In, MarshalAs(UnmanagedType.BStr)] string Name);
        public virtual extern IPropertySet Metadata
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// The enum passes as its underlying integer value, alongside the int interval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);
        /// <summary>
        /// Serialize and Deserialize both work through the same IXMLSerializeData interface and
        /// return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// The copy is typed as IClone, so callers cast it back to whichever interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// The class identifier is delivered through the out Guid rather than as a return value,
        /// following the IPersist signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int rather than a bool; by the IPersistStream convention a nonzero
        /// value asks the object to clear its dirty state once it has written to the stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports an upper bound on the bytes Save will write, in the 64-bit _ULARGE_INTEGER out
        /// structure, so a caller can size the stream before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);
        /// <summary>
        /// The result is marshaled as a VARIANT and returned as a plain object, so callers must
        /// cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
        /// <summary>
        /// Read-only BSTR property; no setter is declared.
        /// </summary>
        public virtual extern string MinNamespaceSupported
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
