/*
 * Exposes a COM coclass to managed code as a single class that combines temporal queries
 * (time-bounded indexing, searching and track-id lookups) with the standard geodatabase
 * feature-class, table, dataset, validation, subtype and persistence interfaces. The class holds
 * no managed state or logic: every member is an extern InternalCall, so each call is dispatched by
 * the runtime to the matching slot of the underlying COM object. Where several interfaces declare
 * the same member name, one public member serves the interfaces left unlisted and explicit
 * implementations give the rest their own slots. A COM method that fails surfaces as a managed
 * exception, so callers handle errors with try/catch and not return codes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The class is imported rather than defined. When it is constructed, the runtime creates the
    /// COM object whose class identifier is given by the Guid attribute and wraps it. FCanCreate
    /// marks the coclass as creatable. ClassInterfaceType.None stops the runtime from generating an
    /// extra class interface, so callers reach the object only through the interfaces listed here.
    /// Adding or reordering interfaces in this list changes which interface a public member binds
    /// to, so keep the explicit implementations below in step with it.
    /// </summary>
    [ComImport, Guid("DD2FE1F0-224B-11D5-B7D5-00010265ADC5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class TemporalRecordSetClass : TemporalRecordSet, ITemporalRecordSet, ITemporalSearch, ISupportErrorInfo, ITxFeatureClass, IFeatureClass, IClass, IDataset, IGeoDataset, IGeoDataset2, IObjectClass, ITable, ITableCapabilities, IDatasetEdit, IDatasetEditInfo, IFeatureClassLoad, IFeatureClassManage, IFeatureClassWrite, IModelInfo, IObjectClassInfo, IObjectClassInfo2, ISubtypes, IValidation, IValidation2, IPersist, IPersistStream, IDocumentVersionSupportGEN, ITxEnumTrackId
    {
        /// <summary>
        /// Reads and writes pass straight to the COM object, and strings travel across the boundary
        /// as COM strings. No value is cached on the managed side, so each get makes a fresh call.
        /// </summary>
        public virtual extern string TemporalColumnName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This public property satisfies every interface in the list that declares FeatureClass
        /// with this type, except ITxFeatureClass. That interface is given its own explicit slot
        /// further down.
        /// </summary>
        public virtual extern IFeatureClass FeatureClass { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The four time and time-range parameters typed object are marshalled as variants. Passing
        /// null sends an empty variant, and a boxed DateTime or string sends a variant of that
        /// type. The string and locale arguments pass through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IndexFeatureClass(object cacheStartingTime, object cacheEndingTime, ISelectionSet selSet, IQueryFilter QueryFilter, int localeLanguageID, string dateFormat, string timeFormat, string amDesignator, string pmDesignator);
        /// <summary>
        /// This count is a 32-bit int. FeatureCount and RowCount below return 64-bit long, so keep
        /// the type in mind when comparing or summing them.
        /// </summary>
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This three-argument overload differs from the two-argument Search further down only in
        /// parameter count. A call with two arguments always binds to that other overload and never
        /// to this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IFeatureCursor Search(IQueryFilter QueryFilter, bool Recycling, bool forDrawing);
        public virtual extern bool CacheFeatures { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string TimeSeriesColumnName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern int FeatureCacheWindow { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The variant returned by COM is converted to a boxed managed value, so callers test its
        /// runtime type before casting. An empty variant comes back as null.
        /// </summary>
        public virtual extern object OldestFeature { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern object MostCurrentFeature { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Both bounds are passed as variants in the same way as the indexing parameters above. The
        /// resulting selection set is a COM object whose lifetime the runtime wrapper manages.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ISelectionSet SelectByDate(object StartDate, object endDate);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IFeatureIDSet LastKnownOIDs(object varStartingTime, object varEndingTime);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICursor LastKnownFeatures(object varStartingTime, object varEndingTime);
        /// <summary>
        /// Both arguments are ref object, so each value is sent in as a variant and the value
        /// written by the COM side replaces it on return. C# definite assignment requires the
        /// caller to initialize both variables first, and null is acceptable as a starting value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTemporalExtent(ref object pvarStartTime, ref object pvarEndTime);
        /// <summary>
        /// The return is void, so any success HRESULT, including S_FALSE, returns normally and the
        /// two outcomes cannot be told apart. Only a failure HRESULT raises an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo(ref Guid riid);

        /// <summary>
        /// This explicit implementation gives ITxFeatureClass its own dispatch slot. A call made
        /// through an ITxFeatureClass reference lands here and not on the public FeatureClass
        /// property above, even though both have the same type.
        /// </summary>
        extern IFeatureClass ITxFeatureClass.FeatureClass { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The enum crosses the boundary as its underlying integer, so a value outside the declared
        /// members is passed through without being checked.
        /// </summary>
        public virtual extern esriTxFeatureClassCachingMode CachingMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string TrackIDFieldName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string StartTimeFieldName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string EndTimeFieldName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string TimeFieldFormat { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string TimeFieldAmFormat { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string TimeFieldPmFormat { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern int TimeFieldLocaleID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This variant takes only the time bounds, selection set and filter. The time arguments
        /// are marshalled as variants, exactly as in IndexFeatureClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IndexFeatureClass2(object startingTime, object endingTime, ISelectionSet selSet, IQueryFilter QueryFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RebuildIndex();
        /// <summary>
        /// The public FindField and the field and index members that follow serve IFeatureClass.
        /// IClass, IObjectClass and ITable each get explicit copies below, so the same request can
        /// arrive through four different slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindField(string Name);
        public virtual extern IFields Fields { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IIndexes Indexes { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddField(IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteField(IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddIndex(IIndex Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteIndex(IIndex Index);
        public virtual extern bool HasOID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string OIDFieldName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern UID CLSID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern UID EXTCLSID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// MarshalAs IUnknown makes the extension come back as a plain COM object reference rather
        /// than a variant, so callers cast it to the interface they expect.
        /// </summary>
        public virtual extern object Extension { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet ExtensionProperties { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int ObjectClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The get_ prefix is how a COM property that takes an argument appears in C#. It is called
        /// as an ordinary method with the role as its argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumRelationshipClass get_RelationshipClasses(esriRelRole Role);
        public virtual extern string AliasName { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern esriGeometryType ShapeType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern esriFeatureType FeatureType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string ShapeFieldName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IField AreaField { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IField LengthField { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IFeatureDataset FeatureDataset { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IFeature CreateFeature();
        /// <summary>
        /// The identifier parameter is a 64-bit long here, while Count is a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IFeature GetFeature(long ID);
        /// <summary>
        /// The identifier list is typed object and sent as a variant, so the caller supplies
        /// whatever array or collection form the COM side accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IFeatureCursor GetFeatures(object fids, bool Recycling);
        public virtual extern int FeatureClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IFeatureBuffer CreateFeatureBuffer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern long FeatureCount(IQueryFilter QueryFilter);
        /// <summary>
        /// This two-argument Search returns IFeatureCursor and serves IFeatureClass. ITable needs a
        /// version that returns ICursor, which is declared explicitly further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IFeatureCursor Search(IQueryFilter filter, bool Recycling);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IFeatureCursor Update(IQueryFilter filter, bool Recycling);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IFeatureCursor Insert(bool useBuffering);
        /// <summary>
        /// The selection enums and workspace are written with full namespace names. This keeps them
        /// unambiguous among the several imported namespaces, which declare overlapping type names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ISelectionSet Select(IQueryFilter QueryFilter, ESRI.ArcGIS.Geodatabase.esriSelectionType selType, ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);

        /// <summary>
        /// These explicit IClass members exist so that a call through an IClass reference uses that
        /// interface's own slot. Each one is a separate entry point, even though the names and
        /// signatures match the public members above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IClass.FindField(string Name);
        extern IFields IClass.Fields { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IIndexes IClass.Indexes { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClass.AddField(IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClass.DeleteField(IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClass.AddIndex(IIndex Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClass.DeleteIndex(IIndex Index);
        extern bool IClass.HasOID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IClass.OIDFieldName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern UID IClass.CLSID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern UID IClass.EXTCLSID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The MarshalAs attribute is repeated on this explicit getter because each slot carries
        /// its own marshalling. Without it, this slot would use the default object marshalling
        /// instead of returning a plain COM object reference.
        /// </summary>
        extern object IClass.Extension { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        extern IPropertySet IClass.ExtensionProperties { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The public IDataset members begin here. Copy, Delete and Rename are paired with CanCopy,
        /// CanDelete and CanRename, which report their result from the COM object as a bool.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IName FullName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string BrowseName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern esriDatasetType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IEnumDataset Subsets { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IWorkspace Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IPropertySet PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Each Can method is a separate round trip to COM, and the later operation is another one.
        /// The answer may therefore differ by the time Copy, Delete or Rename is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDataset Copy(string copyName, IWorkspace copyWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename(string Name);
        /// <summary>
        /// SpatialReference and Extent here serve IGeoDataset. IGeoDataset2 declares the same names
        /// and is given its own slots just below.
        /// </summary>
        public virtual extern ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// These explicit members route IGeoDataset2 calls to their own entries and keep them apart
        /// from the IGeoDataset ones above.
        /// </summary>
        extern ISpatialReference IGeoDataset2.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IEnvelope IGeoDataset2.Extent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern IGeodataXform GeodataXform { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern ISpatialReference NativeSpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IEnvelope NativeExtent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// This is the explicit IObjectClass set. Like the IClass set, it duplicates names already
        /// public so that each interface's vtable slot has a matching member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IObjectClass.FindField(string Name);
        extern IFields IObjectClass.Fields { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IIndexes IObjectClass.Indexes { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IObjectClass.AddField(IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IObjectClass.DeleteField(IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IObjectClass.AddIndex(IIndex Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IObjectClass.DeleteIndex(IIndex Index);
        extern bool IObjectClass.HasOID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IObjectClass.OIDFieldName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern UID IObjectClass.CLSID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern UID IObjectClass.EXTCLSID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern object IObjectClass.Extension { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        extern IPropertySet IObjectClass.ExtensionProperties { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int IObjectClass.ObjectClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IEnumRelationshipClass IObjectClass.get_RelationshipClasses(esriRelRole Role);
        extern string IObjectClass.AliasName { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// This is the explicit ITable set. Table-only members such as CreateRow, GetRow and
        /// RowCount follow as public members, because no other listed interface declares them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ITable.FindField(string Name);
        extern IFields ITable.Fields { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IIndexes ITable.Indexes { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITable.AddField(IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITable.DeleteField(IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITable.AddIndex(IIndex Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITable.DeleteIndex(IIndex Index);
        extern bool ITable.HasOID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ITable.OIDFieldName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern UID ITable.CLSID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern UID ITable.EXTCLSID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern object ITable.Extension { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        extern IPropertySet ITable.ExtensionProperties { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Row creation and lookup work at the ITable level and return IRow, ICursor and IRowBuffer
        /// rather than their feature-typed counterparts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IRow CreateRow();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IRow GetRow(long OID);
        /// <summary>
        /// As with GetFeatures, the identifier list is sent as a variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICursor GetRows(object oids, bool Recycling);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IRowBuffer CreateRowBuffer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateSearchedRows(IQueryFilter QueryFilter, IRowBuffer buffer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSearchedRows(IQueryFilter QueryFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern long RowCount(IQueryFilter QueryFilter);

        /// <summary>
        /// These must be explicit because their return types (ICursor) differ from the public
        /// Search, Update and Insert (IFeatureCursor). C# does not allow two public methods that
        /// differ only in return type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ICursor ITable.Search(IQueryFilter QueryFilter, bool Recycling);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ICursor ITable.Update(IQueryFilter QueryFilter, bool Recycling);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ICursor ITable.Insert(bool useBuffering);
        /// <summary>
        /// The explicit ITable.Select has the same signature as the public Select, but it stays
        /// separate so that calls through ITable use that interface's slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ISelectionSet ITable.Select(IQueryFilter QueryFilter, ESRI.ArcGIS.Geodatabase.esriSelectionType selType, ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, IWorkspace selectionContainer);
        public virtual extern bool CanSelect { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsBeingEdited();
        /// <summary>
        /// FHidden on these getters only hides them from type-library browsers. Code can still call
        /// them normally.
        /// </summary>
        public virtual extern bool CanEdit { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }
        public virtual extern bool CanUndo { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }
        public virtual extern bool CanRedo { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }

        /// <summary>
        /// This is a read/write flag stored on the COM side. The managed class keeps no copy, so
        /// every read reflects the object's current value.
        /// </summary>
        public virtual extern bool LoadOnlyMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateExtent();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteFeature(IFeature Feature);
        /// <summary>
        /// ISet is written with its esriSystem namespace to avoid a clash with the other imported
        /// namespaces. The same qualified type appears in RemoveFeatures and ValidateSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteFeatures(ESRI.ArcGIS.esriSystem.ISet features);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFeature(IFeature Feature);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFeatures(ESRI.ArcGIS.esriSystem.ISet features);
        public virtual extern string ModelName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBypassStoreMethod();
        /// <summary>
        /// The public CanBypassStoreMethod serves IObjectClassInfo. This explicit copy gives
        /// IObjectClassInfo2 its own slot, next to the IObjectClassInfo2-only CanBypassEditSession.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IObjectClassInfo2.CanBypassStoreMethod();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBypassEditSession();
        public virtual extern bool HasSubtype { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int DefaultSubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// get_DefaultValue and set_DefaultValue together form one COM property indexed by subtype
        /// code and field name. The value travels as a variant, so the type read back depends on
        /// what the COM side stores.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object get_DefaultValue(int SubtypeCode, string FieldName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DefaultValue(int SubtypeCode, string FieldName, object Value);
        /// <summary>
        /// get_Domain and set_Domain are the same indexed-property pattern, passing an IDomain
        /// object instead of a variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDomain get_Domain(int SubtypeCode, string FieldName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Domain(int SubtypeCode, string FieldName, IDomain Domain);
        /// <summary>
        /// SubtypeFieldName is read/write, while SubtypeFieldIndex is read-only. Both come from the
        /// COM object on every access.
        /// </summary>
        public virtual extern string SubtypeFieldName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern int SubtypeFieldIndex { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_SubtypeName(int SubtypeCode);
        public virtual extern ESRI.ArcGIS.Geodatabase.IEnumSubtype Subtypes { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSubtype(int SubtypeCode, string SubtypeName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSubtype(int SubtypeCode);

        /// <summary>
        /// The public rule and validation members serve IValidation. The Validate methods return
        /// new selection sets or sets built on the COM side.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IEnumRule Rules { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IEnumRule get_RulesByField(string FieldName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IEnumRule get_RulesBySubtypeCode(int SubtypeCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRule(ESRI.ArcGIS.Geodatabase.IRule Rule);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRule(ESRI.ArcGIS.Geodatabase.IRule Rule);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ISelectionSet Validate(ESRI.ArcGIS.Geodatabase.IQueryFilter Selection, ESRI.ArcGIS.Geodatabase.IWorkspace Workspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ISelectionSet ValidateSelection(ESRI.ArcGIS.Geodatabase.ISelectionSet Selection, ESRI.ArcGIS.Geodatabase.IWorkspace Workspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet ValidateSet(ESRI.ArcGIS.esriSystem.ISet Selection);

        /// <summary>
        /// These explicit IValidation2 members mirror the public IValidation set above. They exist
        /// only so that IValidation2 calls reach their own slots.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumRule IValidation2.Rules { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ESRI.ArcGIS.Geodatabase.IEnumRule IValidation2.get_RulesByField(string FieldName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ESRI.ArcGIS.Geodatabase.IEnumRule IValidation2.get_RulesBySubtypeCode(int SubtypeCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IValidation2.AddRule(IRule Rule);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IValidation2.DeleteRule(IRule Rule);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ISelectionSet IValidation2.Validate(IQueryFilter Selection, IWorkspace Workspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ISelectionSet IValidation2.ValidateSelection(ISelectionSet Selection, IWorkspace Workspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ISet IValidation2.ValidateSet(ISet Selection);

        /// <summary>
        /// AlterRule is declared once and is public. No other listed interface shares the name, so
        /// no explicit copy is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterRule(IRule Rule);
        /// <summary>
        /// GetClassID returns the class identifier through an out Guid. The public member serves
        /// IPersist, and the explicit one below serves IPersistStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        /// <summary>
        /// The result is void, so a clean object and a dirty object both return normally. The two
        /// states cannot be told apart from this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load(IStream pstm);
        /// <summary>
        /// The clear-dirty flag is an int rather than a bool, so the caller passes a nonzero value
        /// to mean true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save(IStream pstm, int fClearDirty);
        /// <summary>
        /// The maximum size comes back through an out struct, which the caller reads after the call
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// These two methods take the elteLixVersion enum, which crosses the boundary as its
        /// underlying integer. The converted object comes back as a variant-based managed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion(elteLixVersion docVersion);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object ConvertToSupportedObject(elteLixVersion docVersion);
        /// <summary>
        /// FirstTrackId and NextTrackId are getters with no arguments, so each read is a separate
        /// COM call.
        /// </summary>
        public virtual extern string FirstTrackId { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string NextTrackId { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The string array is built from a COM safe array on each read, so every access returns a
        /// new managed array.
        /// </summary>
        public virtual extern string[] TrackIds { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These take a track id string and follow the get_ indexed-property pattern. They return a
        /// selection set and a time object respectively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ISelectionSet get_TrackFeatures(string trackId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.esriSystem.ITime get_LastUpdateTime(string trackId);
        /// <summary>
        /// Both times come back through out parameters, so the caller does not need to initialize
        /// them. They are COM ITime objects, not managed DateTime values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTrackTimeExtent(string trackId, out ESRI.ArcGIS.esriSystem.ITime startTime, out ESRI.ArcGIS.esriSystem.ITime endTime);
    }
}
