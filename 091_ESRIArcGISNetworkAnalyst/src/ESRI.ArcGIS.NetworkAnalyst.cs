/*
 * Declares two COM-imported classes that managed code uses to reach native geoprocessing objects
 * for network analysis layers: a data type object and a layer value object. Each class carries
 * ComImport and a fixed Guid, so constructing one with new asks COM to create that coclass. Every
 * member is an extern InternalCall, so no logic or state lives in managed code and each call goes
 * straight to the native object. Strings cross the boundary as BSTRs and object references as COM
 * interface pointers.
 */
namespace ESRI.ArcGIS.NetworkAnalyst
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.DataSourcesFile;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Geoprocessing;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients see only the
    /// interfaces listed on the class. FCanCreate records in the type library metadata that the
    /// coclass can be instantiated.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("26E672DD-CCD4-4E66-91D7-154FE1AFBAE0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class GPNALayerTypeClass : GPNALayerType, IGPDataType, IGPNALayerType, IGPCompositeLayerType, IGPLayerType, IGxFilterInfo, IDEGeoDatasetType, IClone
    {
        /// <summary>
        /// These getters have no setters, so assigning any of these properties fails at compile
        /// time; the values can only be read from the native object.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string DisplayName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern UID ControlCLSID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern IName FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern int HelpContext { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string MetadataFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The text is handed to native code as a BSTR, and the parsed result comes back as an
        /// IGPValue reference that callers cast to the concrete value interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPValue CreateValue([In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// Outcomes come back as an IGPMessage object, so callers inspect the returned message
        /// instead of getting a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateDataType([In, MarshalAs(UnmanagedType.Interface)] IGPDataType Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateValue([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value, [In, MarshalAs(UnmanagedType.Interface)] IGPDomain Domain);
        /// <summary>
        /// Both filter lists are returned as IArray, whose elements are untyped COM references the
        /// caller must cast.
        /// </summary>
        public virtual extern IArray OpenGxObjectFilters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern IArray SaveGxObjectFilters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Clone returns the IClone interface, so callers cast the result back to the interface
        /// they want to keep using.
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
    }

    /// <summary>
    /// The layer value class implements both IGPNALayer and IGPNALayer2; members of the second are
    /// declared as explicit implementations below, so they are reachable only through an
    /// IGPNALayer2 reference.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("F142DE90-B941-4492-8511-4412B51C2F43"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class GPNALayerClass : GPNALayer, IGPValue, IGPNALayer, IGPNALayer2, IGPLayer, IDEGeoDataset, IGPCompositeLayer, IGPDescribe, IClone, IXMLSerialize, IPersistStream
    {
        /// <summary>
        /// Read-only link from this value back to its data type object, returned as an interface
        /// the caller may cast.
        /// </summary>
        public virtual extern IGPDataType DataType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        /// <summary>
        /// GetAsText and SetAsText pass text as BSTRs; SetAsText reports its outcome through the
        /// returned IGPMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsText();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage SetAsText([In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// Calls made on the class type bind to this public method, while calls made through an
        /// IGPNALayer2 reference bind to the explicit declaration further down; both are handled by
        /// the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddClassDefinition([In, MarshalAs(UnmanagedType.Interface)] INAClassDefinition classDef);
        /// <summary>
        /// DENetworkDataset has both a getter and a setter, but because the implementation is
        /// explicit it cannot be reached from a GPNALayerClass variable without first casting to
        /// IGPNALayer2.
        /// </summary>
        extern IDENetworkDataset IGPNALayer2.DENetworkDataset { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Explicit indexer that takes an int index and is read-only; it is usable only as
        /// layer2[i] on an IGPNALayer2 reference.
        /// </summary>
        extern INAClassDefinition IGPNALayer2.this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGPNALayer2.AddClassDefinition([In, MarshalAs(UnmanagedType.Interface)] INAClassDefinition classDef);
        extern IArray IGPNALayer2.ClassDefinitions { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The search radius travels as an IGPLinearUnit interface rather than a plain number, so
        /// any unit attached to it crosses the boundary together with the value.
        /// </summary>
        extern IGPLinearUnit IGPNALayer2.SearchRadius { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern IArray IGPNALayer2.LocatorFeatureAgents { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// FindClosestAmongAllAgents is a plain bool passed by value in both directions.
        /// </summary>
        extern bool IGPNALayer2.FindClosestAmongAllAgents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        public virtual extern string NameString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern IEnvelope AreaOfInterest { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The four coordinates are passed as separate doubles, so callers need not build an
        /// IEnvelope to set them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAOICoords([In] double xMin, [In] double yMin, [In] double xMax, [In] double yMax);
        public virtual extern IDataElement DataElement { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Count, get_Layer, Add, Remove and Clear expose the child layers through int indexes; the
        /// valid index range is decided by the native object.
        /// </summary>
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This indexed COM property appears in C# as a get_ method because it takes a parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPLayer get_Layer([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IGPLayer pGPLayer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        public virtual extern IArray Children { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The result is marshaled as a VARIANT and arrives as an object, so callers must test or
        /// cast its runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Describe([In, MarshalAs(UnmanagedType.BStr)] string Name);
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
        /// Serialize and Deserialize write and read the object's state through the supplied
        /// IXMLSerializeData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// The CLSID is written to the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load and Save follow IPersistStream and read or write the object's state through the
        /// given COM IStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int flag; under IPersistStream a nonzero value asks the object to
        /// reset its dirty state once the save is done.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Under IPersistStream, this reports through the out parameter an upper bound on the bytes
        /// that Save needs, as a 64-bit unsigned _ULARGE_INTEGER.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
