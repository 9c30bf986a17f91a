/*
 * Declares a managed wrapper for a COM class identified by its GUID. Every member is extern with
 * InternalCall, so no managed logic runs here: the runtime sends each call to the matching
 * interface method of the underlying COM object. Constructing the class creates that object, and
 * callers then reach it through the public members or by casting to one of the listed interfaces.
 * Where several interfaces declare a member with the same name, one member is public and the
 * others are explicit implementations, so the static type of the reference decides which interface
 * a call goes out through. A failing HRESULT from the COM side comes back as a .NET exception.
 */
namespace ESRI.ArcGIS.DefenseSolutions
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with a Guid makes `new MARasterLayerClass()` ask COM to create an instance of that
    /// CLSID and wrap it in a runtime callable wrapper. ClassInterfaceType.None means no class
    /// interface is generated, so COM clients see only the listed interfaces. Each extern member
    /// must match its interface signature exactly, including accessors and return type; otherwise
    /// the class stops compiling. A subclass overriding a virtual member replaces only the managed
    /// entry point, not the COM object's behaviour.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("BB5E15B2-84D6-45D4-B69D-3DBF0600C0DA")]
    public class MARasterLayerClass : MARasterLayer, IMARasterLayer, IMADatasets, IWireframeDisplayProps, ILayer, ILayerDrawingProperties, IGeoDataset, ILayerInfo, IPersistStream, IMALayer, ESRI.ArcGIS.Display.IConnectionPointContainer, ILayer2, ESRI.ArcGIS.GlobeCore.IGlobeRasterizedLayerSupport, IAttributeTable, IClass, IDataLayer, IDataLayer2, IDataset, IDisplayAdmin, IDisplayAdmin2, IDisplayFilterManager, IDisplayRelationshipClass, IDisplayTable, IFeatureLayer, IFeatureLayer2, IFeatureLayerDefinition, IFeatureLayerDefinition2, IFeatureSelection, IFind, IGeoFeatureLayer, IHotlinkContainer, IHotlinkMacro, IHyperlinkContainer, IIdentify, IIdentify2, ILayerEffects, ILayerExtensions, ILayerFields, ILayerGeneralProperties, ILayerPosition, ILayerSymbologyExtents, ILegendInfo, ESRI.ArcGIS.Display.IMapLevel, IObjectClassSchemaEvents, IPropertySupport, ESRI.ArcGIS.DataSourcesRaster.IRasterDataManagementEvents, IRelationshipClassCollection, IRelationshipClassCollectionEdit, ISecureLayer, ISymbolLevels, ITable, ITableDefinition, ITableFields, ITableSelection
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Setup([In, MarshalAs(UnmanagedType.Interface)] ITable pTable);
        /// <summary>
        /// SpecialName marks get_UseDataset and set_UseDataset as accessor-style methods for an
        /// int-indexed COM property; C# has no syntax for consuming such properties, so they appear
        /// as plain methods. Both must take the same Index for a read to see what a write stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UseDataset([In] int Index);
        /// <summary>
        /// The bool argument crosses the boundary with the default COM marshaling for bool, a
        /// VARIANT_BOOL, so true goes out as -1 and false as 0. The Index is passed by value as a
        /// 32-bit integer with no range check on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UseDataset([In] int Index, [In] bool blnUseDataset);
        /// <summary>
        /// Public Name is the implementation used when the object is reached through its class
        /// type; the ILayer2, IFeatureLayer and IGeoFeatureLayer versions further down are separate
        /// explicit members with the same marshaling.
        /// </summary>
        public virtual extern string Name
        {
            // The returned BSTR is turned into a managed string by the marshaler, which also frees
            // the native copy, so callers hold no native memory afterwards.
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            // A managed null string is passed as a null BSTR pointer; an empty string is passed as
            // an allocated zero-length BSTR, so the two are distinguishable on the COM side.
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        /// <summary>
        /// Read-only boolean, marshaled back as a VARIANT_BOOL; a nonzero native value arrives as
        /// true.
        /// </summary>
        public virtual extern bool Valid
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// The envelope crosses as a COM interface pointer. Reading returns a wrapper around
        /// whatever object the COM side hands back, so changes made through that wrapper act on the
        /// COM-side object rather than on a managed copy.
        /// </summary>
        public virtual extern IEnvelope AreaOfInterest
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// Scale limits cross as plain 64-bit doubles by value; nothing here checks that
        /// MinimumScale and MaximumScale are ordered relative to each other.
        /// </summary>
        public virtual extern double MinimumScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        public virtual extern double MaximumScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        /// <summary>
        /// Visible has its own slot here and separate explicit copies for ILayer2, IFeatureLayer
        /// and IGeoFeatureLayer, each going out through its own interface.
        /// </summary>
        public virtual extern bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        public virtual extern bool ShowTips
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        /// <summary>
        /// Indexed read-only text lookup taking a point and a tolerance, all as doubles; the three
        /// values are passed in the order x, y, Tolerance, and the result BSTR becomes a managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern string get_TipText([In] double x, [In] double y, [In] double Tolerance);
        /// <summary>
        /// Cached is a read/write boolean with the same VARIANT_BOOL marshaling as Visible.
        /// </summary>
        public virtual extern bool Cached
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        /// <summary>
        /// Returned as a plain int rather than as esriDrawPhase, so callers comparing it with the
        /// phase passed to Draw need a cast between the enum and int.
        /// </summary>
        public virtual extern int SupportedDrawPhases
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// Public SpatialReference has both accessors, while the ILayer2, IFeatureLayer and
        /// IGeoFeatureLayer explicit versions only have setters, so a read through those interface
        /// types does not compile.
        /// </summary>
        public virtual extern ISpatialReference SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// Draw passes the enum by value as its integer and the display and cancel objects as
        /// interface pointers; a null TrackCancel reaches the COM side as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
        /// <summary>
        /// Read/write flag; a write goes straight to the COM object, with no managed caching in
        /// between.
        /// </summary>
        public virtual extern bool DrawingPropsDirty
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        /// <summary>
        /// Extent is get-only on this class; the envelope comes back as an interface pointer
        /// wrapped by the runtime.
        /// </summary>
        public virtual extern IEnvelope Extent
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// ComAliasName records that the int is an OLE_HANDLE in the type library. The marshaler
        /// passes it as a raw 32-bit value, so the caller gets a native handle number, not a
        /// managed image object.
        /// </summary>
        public virtual extern int SmallImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get;
        }
        /// <summary>
        /// Same OLE_HANDLE-as-int convention as SmallImage; the four image properties differ only
        /// in which handle the COM side returns.
        /// </summary>
        public virtual extern int SmallSelectedImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get;
        }
        public virtual extern int LargeImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get;
        }
        public virtual extern int LargeSelectedImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get;
        }
        /// <summary>
        /// COM-style out parameter: the class identifier is written into pClassID, and the runtime
        /// raises an exception instead of returning a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load and Save take an IStream interface pointer, so the stream's position after the call
        /// depends on the COM side reading or writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int used as a COM BOOL: any nonzero value, for example 1, counts as
        /// true and 0 as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size comes back in a _ULARGE_INTEGER, an unsigned 64-bit structure, through the out
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Returns an enumerator over the object's connection points via an out interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
        /// <summary>
        /// riid is passed by ref because the COM signature takes a pointer to the interface
        /// identifier. The matching connection point, if any, comes back through ppCP.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

        /// <summary>
        /// ILayer2 members from here through Draw duplicate the public ILayer-style members but go
        /// out through ILayer2 on the COM object. They are reachable only through an ILayer2-typed
        /// reference, for example ((ILayer2)layer).Name.
        /// </summary>
        extern string ILayer2.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        extern bool ILayer2.Valid
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        extern double ILayer2.MinimumScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        extern double ILayer2.MaximumScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        extern bool ILayer2.Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        extern bool ILayer2.ShowTips
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        /// <summary>
        /// The explicit return attribute makes the result BSTR marshaling explicit, matching the
        /// public get_TipText.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string ILayer2.get_TipText([In] double x, [In] double y, [In] double Tolerance);
        extern bool ILayer2.Cached
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        extern int ILayer2.SupportedDrawPhases
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// Setter only: ILayer2 declares just the write accessor here, because an explicit
        /// implementation must match the interface's accessors exactly.
        /// </summary>
        extern ISpatialReference ILayer2.SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// Same parameter marshaling as the public Draw; only the interface used for dispatch
        /// differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILayer2.Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

        /// <summary>
        /// Read-only flag returned as VARIANT_BOOL.
        /// </summary>
        public virtual extern bool ScaleRangeReadOnly
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// The public AttributeTable is typed as ITable. The IAttributeTable explicit version below
        /// returns object, so callers going through that interface must cast the result themselves.
        /// </summary>
        public virtual extern ITable AttributeTable
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// Declared on a single line with one getter; the returned object is marshaled with the
        /// default for object results, as a VARIANT.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IAttributeTable.AttributeTable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The field name goes out as a BSTR and the position comes back as an int. ILayerFields,
        /// ITable and ITableFields each have their own explicit FindField.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Fields and Indexes are get-only interface pointers; changes go through AddField,
        /// DeleteField, AddIndex and DeleteIndex rather than through setters.
        /// </summary>
        public virtual extern IFields Fields
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        public virtual extern IIndexes Indexes
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// AddField and DeleteField take the field object itself, not a name or index, as an
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);
        public virtual extern bool HasOID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        public virtual extern string OIDFieldName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        /// <summary>
        /// CLSID and EXTCLSID come back as UID interface pointers, not as Guid structs, so reading
        /// the identifier needs a further call on the returned object.
        /// </summary>
        public virtual extern UID CLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        public virtual extern UID EXTCLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// Marshaled as a raw IUnknown pointer into object, so callers must cast to the interface
        /// they need. This parameterless getter and the get_Extension(int) method further down
        /// coexist because their signatures differ.
        /// </summary>
        public virtual extern object Extension
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get;
        }
        public virtual extern IPropertySet ExtensionProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// DataSourceName is read/write and crosses as an IName interface pointer; the IDataLayer2
        /// explicit copy below has identical marshaling.
        /// </summary>
        public virtual extern IName DataSourceName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// Indexed read-only query keyed by an IName pointer rather than an int, surfaced as a
        /// method for the same reason as get_UseDataset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_DataSourceSupported([In, MarshalAs(UnmanagedType.Interface)] IName Name);
        /// <summary>
        /// Returns a VARIANT_BOOL result as bool; a null pOptRepairName is sent as a null interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Connect([In, MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);
        /// <summary>
        /// RelativeBase is a BSTR round-trip, with null and empty strings handled as described for
        /// Name.
        /// </summary>
        public virtual extern string RelativeBase
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        /// <summary>
        /// IDataLayer2 explicit members mirror DataSourceName, get_DataSourceSupported, Connect and
        /// RelativeBase, and are reachable only through an IDataLayer2 reference.
        /// </summary>
        extern IName IDataLayer2.DataSourceName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        extern bool IDataLayer2.get_DataSourceSupported([In, MarshalAs(UnmanagedType.Interface)] IName Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IDataLayer2.Connect([In, MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);
        extern string IDataLayer2.RelativeBase
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so a failure surfaces only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool InWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
        /// <summary>
        /// Through IDataset, Name is read-only, while the public Name above also has a setter;
        /// renaming through the dataset view goes through Rename.
        /// </summary>
        extern string IDataset.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern IName FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        public virtual extern string BrowseName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        /// <summary>
        /// The enum result is marshaled as its underlying integer value.
        /// </summary>
        public virtual extern esriDatasetType Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        public virtual extern string Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern IEnumDataset Subsets
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        public virtual extern IWorkspace Workspace
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        public virtual extern IPropertySet PropertySet
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// CanCopy, CanDelete and CanRename return VARIANT_BOOL query results, and each pairs with
        /// the operation declared right after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();
        /// <summary>
        /// copyName goes out as a BSTR and copyWorkspace as an interface pointer; the new dataset
        /// comes back as an IDataset wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// UsesFilter is declared three times: this public one and explicit versions for
        /// IDisplayAdmin2 and IDisplayFilterManager. Each call goes out through the interface it
        /// belongs to.
        /// </summary>
        public virtual extern bool UsesFilter
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        extern bool IDisplayAdmin2.UsesFilter
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// RequiresBanding and DoesBlending are read-only VARIANT_BOOL flags.
        /// </summary>
        public virtual extern bool RequiresBanding
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        public virtual extern bool DoesBlending
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        extern bool IDisplayFilterManager.UsesFilter
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// The display filter crosses as an interface pointer in both directions, and assigning
        /// null sends a null pointer.
        /// </summary>
        public virtual extern IDisplayFilter DisplayFilter
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// Get-only here; the join type is supplied together with a relationship class through
        /// DisplayRelationshipClass.
        /// </summary>
        public virtual extern esriJoinType JoinType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// Read/write IRelationshipClass pointer; IFeatureLayerDefinition2 has its own explicit
        /// copy further down.
        /// </summary>
        public virtual extern IRelationshipClass RelationshipClass
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// Takes the relationship class and the join type in one call; the enum goes out as its
        /// integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisplayRelationshipClass([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass relClass, [In] esriJoinType JoinType);
        public virtual extern ITable DisplayTable
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// The recycling bool is marshaled as VARIANT_BOOL, like every other bool parameter here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICursor SearchDisplayTable([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter pQueryFilter, [In] bool recycling);
        /// <summary>
        /// Four arguments: filter, two enums passed as integers, and a workspace pointer that may
        /// be null. The result is an ISelectionSet wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ISelectionSet SelectDisplayTable([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter pQueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace pSelWorkspace);
        public virtual extern ISelectionSet DisplaySelectionSet
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }

        /// <summary>
        /// IFeatureLayer explicit members up to Draw repeat the layer members for calls made
        /// through an IFeatureLayer reference.
        /// </summary>
        extern string IFeatureLayer.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        extern bool IFeatureLayer.Valid
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// Get-only through IFeatureLayer, although the public AreaOfInterest also has a setter.
        /// </summary>
        extern IEnvelope IFeatureLayer.AreaOfInterest
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        extern double IFeatureLayer.MinimumScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        extern double IFeatureLayer.MaximumScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        extern bool IFeatureLayer.Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        extern bool IFeatureLayer.ShowTips
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IFeatureLayer.get_TipText([In] double x, [In] double y, [In] double Tolerance);
        extern bool IFeatureLayer.Cached
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        extern int IFeatureLayer.SupportedDrawPhases
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        extern ISpatialReference IFeatureLayer.SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureLayer.Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

        /// <summary>
        /// FeatureClass is read/write; IFeatureLayer2 and IGeoFeatureLayer have explicit copies
        /// with the same interface-pointer marshaling.
        /// </summary>
        public virtual extern IFeatureClass FeatureClass
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// DataSourceType and DisplayField are read/write BSTR properties.
        /// </summary>
        public virtual extern string DataSourceType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        public virtual extern string DisplayField
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        public virtual extern bool Selectable
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        /// <summary>
        /// Public Search returns IFeatureCursor. ITable.Search returns ICursor with the same
        /// parameters, so it has to be an explicit implementation; the static type chooses which
        /// one runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IFeatureCursor Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilter, [In] bool recycling);
        public virtual extern bool ScaleSymbols
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        /// <summary>
        /// IFeatureLayer2 explicit members repeat FeatureClass, DataSourceType, DisplayField,
        /// Selectable, Search and ScaleSymbols for calls through that interface.
        /// </summary>
        extern IFeatureClass IFeatureLayer2.FeatureClass
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        extern string IFeatureLayer2.DataSourceType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        extern string IFeatureLayer2.DisplayField
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        extern bool IFeatureLayer2.Selectable
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IFeatureCursor IFeatureLayer2.Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilter, [In] bool recycling);
        extern bool IFeatureLayer2.ScaleSymbols
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        /// <summary>
        /// The geometry type comes back as an enum integer, with no setter.
        /// </summary>
        public virtual extern esriGeometryType ShapeType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// Display and region are both passed as interface pointers, and there is no return value.
        /// The ILayerSymbologyExtents explicit version has the same signature with differently
        /// named parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExpandRegionForSymbols([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IGeometry region);
        /// <summary>
        /// DefinitionExpression is a BSTR property. ITableDefinition and IFeatureLayerDefinition2
        /// each have their own explicit copy.
        /// </summary>
        public virtual extern string DefinitionExpression
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        public virtual extern ISelectionSet DefinitionSelectionSet
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// Four inputs: three BSTRs and one VARIANT_BOOL. The new layer returns as an IFeatureLayer
        /// wrapper, and a null string argument goes out as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IFeatureLayer CreateSelectionLayer([In, MarshalAs(UnmanagedType.BStr)] string LayerName, [In] bool useCurrentSelection, [In, MarshalAs(UnmanagedType.BStr)] string joinTableNames, [In, MarshalAs(UnmanagedType.BStr)] string Expression);

        /// <summary>
        /// IFeatureLayerDefinition2 explicit members cover the definition expression, selection
        /// set, CreateSelectionLayer and RelationshipClass for calls typed as that interface.
        /// </summary>
        extern string IFeatureLayerDefinition2.DefinitionExpression
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        extern ISelectionSet IFeatureLayerDefinition2.DefinitionSelectionSet
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IFeatureLayer IFeatureLayerDefinition2.CreateSelectionLayer([In, MarshalAs(UnmanagedType.BStr)] string LayerName, [In] bool useCurrentSelection, [In, MarshalAs(UnmanagedType.BStr)] string joinTableNames, [In, MarshalAs(UnmanagedType.BStr)] string Expression);
        extern IRelationshipClass IFeatureLayerDefinition2.RelationshipClass
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }

        /// <summary>
        /// SearchOrder is a read/write enum passed by value as an integer.
        /// </summary>
        public virtual extern esriSearchOrder SearchOrder
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        /// <summary>
        /// Public SelectionSet reads and writes an ISelectionSet pointer; the ITableSelection
        /// explicit copy further down uses the same marshaling.
        /// </summary>
        public virtual extern ISelectionSet SelectionSet
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// CombinationMethod is an enum property; the same enum type is also taken as the Method
        /// argument of SelectFeatures and SelectRows.
        /// </summary>
        public virtual extern esriSelectionResultEnum CombinationMethod
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        /// <summary>
        /// BufferDistance crosses as a double by value.
        /// </summary>
        public virtual extern double BufferDistance
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        public virtual extern bool SetSelectionSymbol
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        /// <summary>
        /// SelectionColor and SelectionSymbol cross as interface pointers, so the object read back
        /// is the COM-side instance rather than a managed copy.
        /// </summary>
        public virtual extern IColor SelectionColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        public virtual extern ISymbol SelectionSymbol
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// Takes a single feature as an interface pointer; compare AddRow, which takes an IRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);
        /// <summary>
        /// justOne is a VARIANT_BOOL flag and Method an enum integer; the filter pointer may be
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectFeatures([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter Filter, [In] esriSelectionResultEnum Method, [In] bool justOne);
        /// <summary>
        /// Public Clear and SelectionChanged have explicit ITableSelection counterparts further
        /// down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectionChanged();
        /// <summary>
        /// Fields is an object marshaled as a VARIANT (UnmanagedType.Struct), so it can carry an
        /// array or other variant-compatible value. The matches come back in an IArray wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IArray Find([In, MarshalAs(UnmanagedType.BStr)] string Search, [In] bool Contains, [In, MarshalAs(UnmanagedType.Struct)] object Fields, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
        /// <summary>
        /// FindFields returns a VARIANT, typed as object, which mirrors the Fields argument of
        /// Find.
        /// </summary>
        public virtual extern object FindFields
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get;
        }
        public virtual extern string FindDisplayField
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        /// <summary>
        /// IGeoFeatureLayer explicit members from here to ScaleSymbols repeat both the layer and
        /// the feature-layer members for calls through that interface.
        /// </summary>
        extern string IGeoFeatureLayer.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        extern bool IGeoFeatureLayer.Valid
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        extern IEnvelope IGeoFeatureLayer.AreaOfInterest
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        extern double IGeoFeatureLayer.MinimumScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        extern double IGeoFeatureLayer.MaximumScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        extern bool IGeoFeatureLayer.Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        extern bool IGeoFeatureLayer.ShowTips
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IGeoFeatureLayer.get_TipText([In] double x, [In] double y, [In] double Tolerance);
        extern bool IGeoFeatureLayer.Cached
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        extern int IGeoFeatureLayer.SupportedDrawPhases
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        extern ISpatialReference IGeoFeatureLayer.SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoFeatureLayer.Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
        extern IFeatureClass IGeoFeatureLayer.FeatureClass
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        extern string IGeoFeatureLayer.DataSourceType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        extern string IGeoFeatureLayer.DisplayField
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        extern bool IGeoFeatureLayer.Selectable
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IFeatureCursor IGeoFeatureLayer.Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilter, [In] bool recycling);
        extern bool IGeoFeatureLayer.ScaleSymbols
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        /// <summary>
        /// Renderer crosses as an IFeatureRenderer interface pointer in both directions.
        /// </summary>
        public virtual extern IFeatureRenderer Renderer
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// RendererPropertyPageClassID and AnnotationPropertiesID are UID interface pointers, not
        /// Guid structs.
        /// </summary>
        public virtual extern UID RendererPropertyPageClassID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        public virtual extern bool DisplayAnnotation
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        public virtual extern UID AnnotationPropertiesID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        public virtual extern IAnnotateLayerPropertiesCollection AnnotationProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// Set-only: a value can be written but not read back through this member. MapLevel further
        /// down has both accessors.
        /// </summary>
        public virtual extern int CurrentMapLevel
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        /// <summary>
        /// ExclusionSet is a read/write IFeatureIDSet pointer.
        /// </summary>
        public virtual extern IFeatureIDSet ExclusionSet
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        public virtual extern IFeatureClass DisplayFeatureClass
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// Same shape as Search, but declared separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IFeatureCursor SearchDisplayFeatures([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilter, [In] bool recycling);
        /// <summary>
        /// HotlinkField is a BSTR property and HotlinkType an enum integer.
        /// </summary>
        public virtual extern string HotlinkField
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        public virtual extern esriHyperlinkType HotlinkType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        public virtual extern string MacroName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        /// <summary>
        /// HyperlinkCount, get_Hyperlink, set_Hyperlink, AddHyperlink and RemoveHyperlink work on
        /// one int-indexed collection. With a count of 3, the valid indexes are those the COM side
        /// accepts; there is no bounds check here.
        /// </summary>
        public virtual extern int HyperlinkCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// Indexed accessor pair surfaced as methods; set_Hyperlink replaces the entry at an index,
        /// while AddHyperlink appends.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern IHyperlink get_Hyperlink([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Hyperlink([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IHyperlink Link);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddHyperlink([In, MarshalAs(UnmanagedType.Interface)] IHyperlink Link);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveHyperlink([In] int Index);
        /// <summary>
        /// Two Identify overloads. The second adds a cancel object, and both return an IArray
        /// wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IArray Identify([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeom);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IArray Identify([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeom, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// Set-only double; no getter is declared.
        /// </summary>
        public virtual extern double Scale
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        /// <summary>
        /// SupportsTransparency, SupportsContrastChange and SupportsBrightnessChange are read-only
        /// VARIANT_BOOL flags.
        /// </summary>
        public virtual extern bool SupportsTransparency
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        public virtual extern bool SupportsContrastChange
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        public virtual extern bool SupportsBrightnessChange
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        public virtual extern bool SupportsInteractive
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        /// <summary>
        /// Transparency, Contrast and Brightness are 16-bit shorts, so values outside -32768 to
        /// 32767 cannot be passed.
        /// </summary>
        public virtual extern short Transparency
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        public virtual extern short Contrast
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        public virtual extern short Brightness
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        /// <summary>
        /// ExtensionCount, get_Extension(int), AddExtension and RemoveExtension work on one
        /// index-addressed list, whose entries cross as raw IUnknown pointers.
        /// </summary>
        public virtual extern int ExtensionCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern object get_Extension([In] int Index);
        /// <summary>
        /// ext goes out as an IUnknown pointer, so any COM-visible object is accepted at the
        /// marshaling level.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddExtension([In, MarshalAs(UnmanagedType.IUnknown)] object ext);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveExtension([In] int Index);
        /// <summary>
        /// FieldCount, get_Field and get_FieldInfo are public; ITableFields has its own explicit
        /// copies below.
        /// </summary>
        public virtual extern int FieldCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern IField get_Field([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern IFieldInfo get_FieldInfo([In] int Index);
        /// <summary>
        /// Explicit ILayerFields.FindField takes a parameter named FieldName, while the public
        /// FindField names it Name; parameter names do not affect which implementation runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILayerFields.FindField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        /// <summary>
        /// LastMinimumScale and LastMaximumScale are read-only doubles.
        /// </summary>
        public virtual extern double LastMinimumScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        public virtual extern double LastMaximumScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// LayerDescription is a BSTR property and LayerWeight a double.
        /// </summary>
        public virtual extern string LayerDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        public virtual extern double LayerWeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILayerSymbologyExtents.ExpandRegionForSymbols([In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] IGeometry pRegion);
        public virtual extern int LegendGroupCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// Index has no [In] attribute, but a by-value int is input-only by default, so the call
        /// matches the other indexed accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern ILegendGroup get_LegendGroup(int Index);
        public virtual extern ILegendItem LegendItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        public virtual extern bool SymbolsAreGraduated
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        /// <summary>
        /// Read/write int, whereas CurrentMapLevel above is set-only.
        /// </summary>
        public virtual extern int MapLevel
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        /// <summary>
        /// OnAddField and OnDeleteField take a field name as a BSTR; OnBehaviorChanged takes
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnAddField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDeleteField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnBehaviorChanged();
        /// <summary>
        /// Applies, CanApply and get_Current take any object as a raw IUnknown pointer and return a
        /// VARIANT_BOOL or a VARIANT result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// The argument goes out as IUnknown; the result uses the default object return marshaling,
        /// a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
        /// <summary>
        /// The event name crosses as a BSTR and vParam as a VARIANT, so vParam can carry scalars,
        /// strings or interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnEvent([In, MarshalAs(UnmanagedType.BStr)] string EventName, [In, MarshalAs(UnmanagedType.Struct)] object vParam);
        /// <summary>
        /// RelationshipClasses returns an enumerator wrapper. FindRelationshipClasses filters by an
        /// object class pointer and a role enum integer.
        /// </summary>
        public virtual extern IEnumRelationshipClass RelationshipClasses
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumRelationshipClass FindRelationshipClasses([In, MarshalAs(UnmanagedType.Interface)] IObjectClass objectClass, [In] esriRelRole role);
        /// <summary>
        /// AddRelationshipClass, RemoveRelationshipClass and RemoveAllRelationshipClasses change
        /// the same collection that RelationshipClasses enumerates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRelationshipClass([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRelationshipClass([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllRelationshipClasses();
        /// <summary>
        /// bForceReconnect has no [In] attribute; a by-value bool is still input-only and marshaled
        /// as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearPassword(bool bForceReconnect);
        public virtual extern bool UseSymbolLevels
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        /// <summary>
        /// ITable explicit members from here on repeat the table members for calls typed as ITable,
        /// each going out through ITable on the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ITable.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);
        extern IFields ITable.Fields
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        extern IIndexes ITable.Indexes
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITable.AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITable.DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITable.AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITable.DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);
        extern bool ITable.HasOID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        extern string ITable.OIDFieldName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        extern UID ITable.CLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        extern UID ITable.EXTCLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        extern object ITable.Extension
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get;
        }
        extern IPropertySet ITable.ExtensionProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// CreateRow and CreateRowBuffer return new interface-pointer wrappers and take no
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRow CreateRow();
        /// <summary>
        /// Public GetRow takes a 32-bit id by value and returns an IRow wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRow GetRow([In] int OID);
        /// <summary>
        /// oids is marshaled as a VARIANT, so the id list has to be in a variant-compatible form
        /// such as an array. Recycling is a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor GetRows([In, MarshalAs(UnmanagedType.Struct)] object oids, [In] bool Recycling);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRowBuffer CreateRowBuffer();
        /// <summary>
        /// UpdateSearchedRows takes a filter and a row buffer; DeleteSearchedRows takes a filter
        /// only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateSearchedRows([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In, MarshalAs(UnmanagedType.Interface)] IRowBuffer buffer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSearchedRows([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);
        /// <summary>
        /// Public RowCount returns a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RowCount([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICursor ITable.Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);
        /// <summary>
        /// Update takes a filter and a recycling flag; Insert takes only a buffering flag, and both
        /// return an ICursor wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICursor Update([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICursor Insert([In] bool useBuffering);
        /// <summary>
        /// Mirrors SelectDisplayTable's parameter order: filter, selection type, selection option,
        /// workspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ISelectionSet Select([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);

        /// <summary>
        /// ITableDefinition explicit members give the definition expression and selection set
        /// through an ITableDefinition reference.
        /// </summary>
        extern string ITableDefinition.DefinitionExpression
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        extern ISelectionSet ITableDefinition.DefinitionSelectionSet
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// ITableFields explicit members mirror the public field accessors and FindField.
        /// </summary>
        extern int ITableFields.FieldCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IField ITableFields.get_Field([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IFieldInfo ITableFields.get_FieldInfo([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ITableFields.FindField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        extern ISelectionSet ITableSelection.SelectionSet
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// AddRow takes an IRow pointer; SelectRows has the same shape as SelectFeatures.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRow([In, MarshalAs(UnmanagedType.Interface)] IRow Row);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectRows([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter Filter, [In] esriSelectionResultEnum Method, [In] bool justOne);
        /// <summary>
        /// Explicit ITableSelection.Clear and SelectionChanged go out through ITableSelection,
        /// while the public Clear and SelectionChanged serve the other interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITableSelection.Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITableSelection.SelectionChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IRow ITable.GetRow([In] long OID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern long ITable.RowCount([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);
    }
}
