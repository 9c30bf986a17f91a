/*
 * Exposes a COM geodatabase object, identified by the GUID on the class, to .NET as one type that
 * can be used as a dataset, table, object class, feature class, geo-dataset and XY event source.
 * No member has a managed body: each is extern with InternalCall, so the runtime forwards every
 * call through the matching COM interface of the underlying object, converting strings to BSTR,
 * interface parameters to COM pointers and object parameters to VARIANT. Several members exist
 * twice, once public and once as an explicit interface member, so the one that runs depends on the
 * static type of the caller's reference. The class also sources two event interfaces, which
 * managed code subscribes to through the _Event interfaces it implements.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// The GUID is the CLSID the runtime uses to bind this type to its COM class.
    /// ClassInterfaceType.None means no class interface is generated, so COM sees only the listed
    /// interfaces. ComSourceInterfaces takes its event interface names as one string, each ended by
    /// a null character and the list ended by a second one.
    /// </summary>
    [Guid("4B194345-A3E3-11D4-9FF0-00C04F6BDF06")]
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IObjectClassEvents\0ESRI.ArcGIS.Geodatabase.IObjectClassSchemaEvents\0\0")]
    public class XYEventSourceClass : XYEventSource, IDataset, IObjectClassEvents_Event, IDatasetEdit, 
        IDatasetEditInfo, IClass, ITable, ITableCapabilities, IObjectClass, ISubtypes, IObjectClassInfo, 
        IObjectClassInfo2, IFeatureClass, IGeoDataset, IEventSource, IXYEventSource, IVirtualTable, 
        IObjectClassSchemaEvents_Event
    {
        /// <summary>
        /// Being an explicit member, this is reachable only through an IDataset reference; the
        /// enumeration comes back as a runtime-wrapped COM pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// This is the only IXYEventSource member declared here and is reachable only through an
        /// IXYEventSource reference; it hands back the event table as an ITable.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IXYEventSource.EventTable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Both accessors are forwarded to COM, so assigning a name through IDataset changes the
        /// name held by the native object and not a managed copy.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        // IDataset
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();
        /// <summary>
        /// Pairs with CanCopy above: checking it first avoids a failing COM call, which the runtime
        /// surfaces as a COMException. The copy is placed in copyWorkspace under copyName and
        /// returned as a new IDataset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();
        /// <summary>
        /// Like Copy, it has a CanDelete check that callers can consult first. After a successful
        /// call this wrapper still points at the native object, so further calls on it go to a
        /// deleted dataset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();
        /// <summary>
        /// The new name travels as a BSTR; CanRename reports beforehand whether renaming is
        /// supported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);

        // IDatasetEdit
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsBeingEdited();

        // ITable
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The public schema methods here and the explicit ITable ones below share signatures; a
        /// caller holding the class type reaches these, one holding an ITable reaches the explicit
        /// ones, and both forward to COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);
        /// <summary>
        /// C# cannot have two public members with one signature, so the interface copies of
        /// FindField and the field and index methods are explicit; which copy runs depends only on
        /// the reference type the caller uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ITable.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITable.AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITable.DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITable.AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITable.DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);
        /// <summary>
        /// Returns an IRow from the COM side; the row is obtained as a COM interface, not built in
        /// managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRow CreateRow();
        /// <summary>
        /// The object id is passed as a 64-bit value; no range check happens on the managed side,
        /// so any id reaches COM unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRow GetRow([In] long OID);
        /// <summary>
        /// UnmanagedType.Struct makes oids travel as a VARIANT, so callers pass the id collection
        /// as an object, typically an array. When Recycling is true, the ArcObjects cursor
        /// convention is to reuse one row object for each fetch, so values must be copied out
        /// before the next fetch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor GetRows([In, MarshalAs(UnmanagedType.Struct)] object oids, [In] bool Recycling);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRowBuffer CreateRowBuffer();
        /// <summary>
        /// Applies the values in buffer to the rows matched by QueryFilter in one call, without a
        /// cursor on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateSearchedRows([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In, MarshalAs(UnmanagedType.Interface)] IRowBuffer buffer);
        /// <summary>
        /// Removes every row that QueryFilter matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSearchedRows([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);
        /// <summary>
        /// Counts the rows QueryFilter matches and returns the total as a 64-bit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern long RowCount([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);
        /// <summary>
        /// Read-only cursor over rows matching QueryFilter. Recycling has the same reuse meaning as
        /// in GetRows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);
        /// <summary>
        /// Unlike Search, the cursor returned here allows changing or deleting the current row.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor Update([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);
        /// <summary>
        /// useBuffering asks the cursor to batch inserted rows; with buffering, rows may not reach
        /// storage until the cursor is flushed or released.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor Insert([In] bool useBuffering);
        /// <summary>
        /// selType and selOption choose how the selection is held and built; selectionContainer is
        /// the workspace that may hold a temporary selection table.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelectionSet Select([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);

        // IObjectClass
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IObjectClass.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// IObjectClass repeats members already on ITable, so each repeat is declared again as an
        /// explicit member to satisfy that interface.
        /// </summary>
        extern IFields IObjectClass.Fields
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern IIndexes IObjectClass.Indexes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IObjectClass.AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IObjectClass.DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IObjectClass.AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IObjectClass.DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);
        /// <summary>
        /// Reached only through an IObjectClass reference; the public, ITable and IClass forms of
        /// HasOID are separate declarations further down.
        /// </summary>
        extern bool IObjectClass.HasOID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The name travels back as a BSTR and is converted to a managed string.
        /// </summary>
        extern string IObjectClass.OIDFieldName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern UID IObjectClass.CLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern UID IObjectClass.EXTCLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Marshaled as IUnknown, so the result is a plain object that callers must cast to the
        /// interface they expect; a cast the COM object does not support fails at run time.
        /// </summary>
        extern object IObjectClass.Extension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
        extern IPropertySet IObjectClass.ExtensionProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Domain takes two arguments, which C# cannot express as a property, so it appears as
        /// get_Domain and set_Domain methods; SpecialName marks them as accessor-style methods. The
        /// domain is looked up per subtype code and field name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDomain get_Domain([In] int SubtypeCode, [In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        /// <summary>
        /// The setter mirror of get_Domain: it assigns Domain to FieldName for the given
        /// SubtypeCode on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Domain([In] int SubtypeCode, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Interface)] IDomain Domain);

        // ISubtypes
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SubtypeName([In] int SubtypeCode);
        /// <summary>
        /// Registers SubtypeCode under SubtypeName; get_SubtypeName above reads the name back for a
        /// code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSubtype([In] int SubtypeCode, [In, MarshalAs(UnmanagedType.BStr)] string SubtypeName);
        /// <summary>
        /// Removes the subtype with this code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSubtype([In] int SubtypeCode);

        // IObjectClassInfo
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBypassStoreMethod();

        // IObjectClassInfo2
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IObjectClassInfo2.CanBypassStoreMethod();
        /// <summary>
        /// Declared by IObjectClassInfo2 alongside its own CanBypassStoreMethod, which is explicit
        /// because the public one already serves IObjectClassInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBypassEditSession();

        // IFeatureClass
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IFeatureClass.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// IFeatureClass repeats the ITable and IObjectClass members again, so these are a third
        /// set of explicit declarations that still reach the same COM object.
        /// </summary>
        extern IFields IFeatureClass.Fields
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern IIndexes IFeatureClass.Indexes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureClass.AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureClass.DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureClass.AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureClass.DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);
        extern bool IFeatureClass.HasOID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern string IFeatureClass.OIDFieldName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern UID IFeatureClass.CLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern UID IFeatureClass.EXTCLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern object IFeatureClass.Extension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
        extern IPropertySet IFeatureClass.ExtensionProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern int IFeatureClass.ObjectClassID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// A C# indexer is the only way to declare this parameterized property; callers index an
        /// IFeatureClass reference by esriRelRole to get the matching relationship classes. The
        /// IObjectClass form of the same property appears below as get_RelationshipClasses.
        /// </summary>
        extern IEnumRelationshipClass IFeatureClass.this[[In] esriRelRole Role]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern string IFeatureClass.AliasName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// The feature is obtained from COM; where it ends up depends on that side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeature CreateFeature();
        /// <summary>
        /// Same id handling as GetRow, but the result is typed IFeature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeature GetFeature([In] long OID);
        /// <summary>
        /// Feature version of GetRows: fids travels as a VARIANT and Recycling carries the same
        /// reuse meaning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureCursor GetFeatures([In, MarshalAs(UnmanagedType.Struct)] object fids, [In] bool Recycling);
        /// <summary>
        /// Feature version of CreateRowBuffer, typed for feature classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureBuffer CreateFeatureBuffer();
        /// <summary>
        /// Counts features matching QueryFilter; RowCount is the table form of the same count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern long FeatureCount([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);
        /// <summary>
        /// Public Search returns ICursor, and C# cannot overload on return type alone, so the
        /// IFeatureCursor versions of Search, Update, Insert and Select can only be explicit
        /// IFeatureClass members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IFeatureCursor IFeatureClass.Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter filter, [In] bool Recycling);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IFeatureCursor IFeatureClass.Update([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter filter, [In] bool Recycling);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IFeatureCursor IFeatureClass.Insert([In] bool useBuffering);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ISelectionSet IFeatureClass.Select([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);

        // IGeoDataset
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RefreshExtent();

        // IGeoDataset members, as callers in other parts implement them.
        extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Both IGeoDataset properties are read-only and only reachable through an IGeoDataset
        /// reference.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset.Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        // IDataset members, as the interface declares them.
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // IDataset members, as the interface declares them.
        extern string IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Returns the name object for this dataset as IName; opening a name object gives back a
        /// live dataset.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        // ITable members, as the interface declares them.
        extern ESRI.ArcGIS.Geodatabase.IFields ITable.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// These ITable members duplicate the IObjectClass and IFeatureClass ones above and differ
        /// only in the interface used to reach them.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IIndexes ITable.Indexes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern bool ITable.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string ITable.OIDFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ITable.CLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ITable.EXTCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Marshaled as IUnknown, so callers must cast the returned object as with the IObjectClass
        /// form.
        /// </summary>
        extern object ITable.Extension { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.IPropertySet ITable.ExtensionProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// From here on, properties used by a single interface are public, so they can be called on
        /// the class type directly.
        /// </summary>
        public virtual extern string Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern IWorkspace Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern IFeatureDataset FeatureDataset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Names the field that holds the geometry, while ShapeType below gives the geometry kind.
        /// </summary>
        public virtual extern string ShapeFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern esriGeometryType ShapeType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern bool HasSubtype { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Index of the subtype field in the field collection; HasSubtype tells whether a subtype
        /// field is set at all.
        /// </summary>
        public virtual extern int SubtypeFieldIndex { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Setting this assigns which field holds subtype codes, on the COM side.
        /// </summary>
        public virtual extern string SubtypeFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern IEnumSubtype Subtypes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IObjectClass and IFeatureClass each get their own explicit AliasName, while these IClass
        /// members complete the third interface that declares the same schema properties.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IObjectClass.AliasName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern IFields ESRI.ArcGIS.Geodatabase.IClass.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern esriFeatureType FeatureType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.CLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.EXTCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern object ESRI.ArcGIS.Geodatabase.IClass.Extension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IClass.ExtensionProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool ESRI.ArcGIS.Geodatabase.IClass.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IIndexes ESRI.ArcGIS.Geodatabase.IClass.Indexes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string ESRI.ArcGIS.Geodatabase.IClass.OIDFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int ESRI.ArcGIS.Geodatabase.IObjectClass.ObjectClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Method form of the relationship-class lookup for IObjectClass; the IFeatureClass indexer
        /// above serves the same request.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern ESRI.ArcGIS.Geodatabase.IEnumRelationshipClass ESRI.ArcGIS.Geodatabase.IObjectClass.get_RelationshipClasses(ESRI.ArcGIS.Geodatabase.esriRelRole Role);

        /// <summary>
        /// Reachable only through ISubtypes; both get and set forward to COM.
        /// </summary>
        extern int ISubtypes.DefaultSubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Only a setter is declared for DefaultValue; the value travels as a VARIANT and is stored
        /// per subtype code and field name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISubtypes.set_DefaultValue([In] int SubtypeCode, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// AreaField and LengthField return the fields holding area and length values as IField.
        /// </summary>
        public virtual extern IField AreaField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern IField LengthField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// CanUndo, CanEdit and CanRedo are read-only flags reported by the COM object.
        /// </summary>
        public virtual extern bool CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern bool CanEdit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern bool CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The same value can also come through IObjectClass.ObjectClassID, declared earlier as an
        /// explicit member.
        /// </summary>
        public virtual extern int FeatureClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
