/*
 * Wraps the native attributed relationship class so managed code can use it through the
 * relationship, dataset, table, class, edit-info and schema-edit interfaces it lists. The class
 * has no fields and no managed bodies. Each member is extern with InternalCall, so the runtime
 * forwards every call to the native object created from the CLSID. Public virtual members
 * implement each listed interface that declares a member of the same signature. Explicitly
 * qualified members answer only through a reference of their own interface type. Any rule about
 * the order of calls is left to the native object, since no managed code here checks one.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    #region AttributedRelationshipClassClass

    /// <summary>
    /// COM coclass wrapper. ComImport with this Guid makes the runtime create the native object by
    /// CLSID, so the Guid must not change. ClassInterfaceType.None generates no class interface, so
    /// COM clients reach members only through the listed interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, Guid("AF10D71E-A61B-11D4-A64C-0008C711C8C1")]
    public class AttributedRelationshipClassClass 
        : AttributedRelationshipClass,
          IRelationshipClass,
          IDataset,
          IRelationshipClass2,
          ITable,
          IClass,
          ITableCapabilities,
          IDatasetEdit,
          IDatasetEditInfo,
          IRelClassSchemaEdit
    {
        /// <summary>
        /// Implemented explicitly, so Subsets is reachable only through an IDataset reference. The
        /// enumerator crosses as a COM interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// BrowseName has both a getter and a setter, each forwarded on its own. The string carries
        /// no MarshalAs, so it takes the default interop marshaling for a string.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Cardinality, FeatureDataset, IsComposite and the other IRelationshipClass getters below
        /// are explicit. A variable of this class type cannot call them; cast it to
        /// IRelationshipClass first.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriRelCardinality ESRI.ArcGIS.Geodatabase.IRelationshipClass.Cardinality { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The feature dataset returns as an interface. This getter has no MarshalAs, so the
        /// default marshaling for an interface type applies.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFeatureDataset ESRI.ArcGIS.Geodatabase.IRelationshipClass.FeatureDataset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only through IRelationshipClass. AlterIsComposite, further down, is the only member
        /// here that takes a new composite value.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IRelationshipClass.IsComposite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Enum values such as esriRelNotification and esriRelCardinality cross as their underlying
        /// integers, so the managed enum must use the same numbers as the native one.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriRelNotification ESRI.ArcGIS.Geodatabase.IRelationshipClass.Notification { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// This slot is separate from the explicit IRelationshipClass2.RelationshipClassID getter,
        /// although both return an int.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IRelationshipClass.RelationshipClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The rules come back as an enumerator over IRule items. AddRelationshipRule and
        /// DeleteRelationshipRule change what it lists.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumRule ESRI.ArcGIS.Geodatabase.IRelationshipClass.RelationshipRules { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The path labels are read here as strings. AlterForwardPathLabel and
        /// AlterBackwardPathLabel, on the schema-edit interface, change them.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IRelationshipClass.BackwardPathLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Unlike the IRelationshipClass2 label getters, this one carries no BStr attribute and
        /// relies on default string marshaling.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IRelationshipClass.ForwardPathLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        #region IRelationshipClass Members

        /// <summary>
        /// Every extern InternalCall member has no managed body. The runtime forwards the call to
        /// the native object, so each signature and marshaling attribute must match the native
        /// interface exactly, or calls hit the wrong slot or corrupt arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRelationship CreateRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);
        /// <summary>
        /// The two objects are passed by role, origin first and destination second, as in
        /// CreateRelationship.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRelationship GetRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);
        /// <summary>
        /// Takes the origin and destination pair in the same order as CreateRelationship and
        /// GetRelationship. The void return means a native failure reaches the caller only as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);
        /// <summary>
        /// The returned set holds the objects on the other side of the links from anObject.
        /// Elements come back as COM interfaces typed only through ISet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GetObjectsRelatedToObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);
        /// <summary>
        /// Returns the link objects themselves, while GetObjectsRelatedToObject returns the objects
        /// at their other end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumRelationship GetRelationshipsForObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);
        /// <summary>
        /// Acts on the links of one object. DeleteRelationshipsForObjectSet covers many objects in
        /// a single native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRelationshipsForObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);
        /// <summary>
        /// Takes a set of objects rather than a single one, so one native call replaces a loop of
        /// GetObjectsRelatedToObject calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GetObjectsRelatedToObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);
        /// <summary>
        /// The set counterpart of GetRelationshipsForObject: one call yields the links of every
        /// object in the set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumRelationship GetRelationshipsForObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);
        /// <summary>
        /// Pairs each source object with its matches. Use GetObjectsMatchingObjectSetEx when the
        /// matches need filtering.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRelClassEnumRowPairs GetObjectsMatchingObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet srcObjectSet);
        /// <summary>
        /// The set counterpart of DeleteRelationshipsForObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRelationshipsForObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);
        /// <summary>
        /// A rule added here is what the RelationshipRules getters enumerate afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRelationshipRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);
        /// <summary>
        /// Takes the same IRule reference type as AddRelationshipRule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRelationshipRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);

        #endregion

        #region IDataset Members

        /// <summary>
        /// Call CanCopy, CanDelete or CanRename before the matching Copy, Delete or Rename so the
        /// caller can branch instead of waiting for the native call to fail. The bool returns
        /// marshal by default as COM VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();
        /// <summary>
        /// copyName marshals as a BSTR. A null string crosses as a null BSTR, not as an empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
        /// <summary>
        /// Each Can method answers only for its own operation. A true CanCopy says nothing about
        /// CanDelete.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();
        /// <summary>
        /// Delete returns nothing. A failure HRESULT from the native call surfaces as an exception
        /// thrown by the runtime, typically a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// Guards Rename, below, in the same way CanCopy guards Copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();
        /// <summary>
        /// The new name marshals as a BSTR, like copyName in Copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);

        #endregion

        #region IRelationshipClass2 Members

        /// <summary>
        /// IRelationshipClass2 members are implemented explicitly, so they are reachable only
        /// through an IRelationshipClass2 reference, not through a variable of this class type.
        /// </summary>
        extern string IRelationshipClass2.OriginPrimaryKey
        {
            // Each key getter returns a BSTR that the interop layer converts into a managed
            // string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Same pattern as OriginPrimaryKey, for the destination side.
        /// </summary>
        extern string IRelationshipClass2.DestinationPrimaryKey
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The foreign key getters follow the same BSTR return marshaling as the primary key
        /// getters above.
        /// </summary>
        extern string IRelationshipClass2.OriginForeignKey
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IRelationshipClass2.DestinationForeignKey
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only here, since the property declares only a getter. The relationship class
        /// settings below cannot be set through this interface.
        /// </summary>
        extern int IRelationshipClass2.RelationshipClassID
        {
            // A separate explicit slot from IRelationshipClass.RelationshipClassID, returning the
            // same type.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The origin and destination classes come back as IObjectClass interface pointers.
        /// </summary>
        extern IObjectClass IRelationshipClass2.OriginClass
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern IObjectClass IRelationshipClass2.DestinationClass
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Same member as IRelationshipClass.FeatureDataset, but here the interface marshaling is
        /// spelled out with MarshalAs.
        /// </summary>
        extern IFeatureDataset IRelationshipClass2.FeatureDataset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The IRelationshipClass2 label getters mark their returns as BStr, unlike the
        /// IRelationshipClass ones.
        /// </summary>
        extern string IRelationshipClass2.ForwardPathLabel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IRelationshipClass2.BackwardPathLabel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Cardinality and Notification have no MarshalAs; the enums cross as their underlying
        /// integers.
        /// </summary>
        extern esriRelCardinality IRelationshipClass2.Cardinality
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern esriRelNotification IRelationshipClass2.Notification
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IsAttributed also exists on IRelationshipClass further down. Both are explicit and
        /// reachable only through their own interface.
        /// </summary>
        extern bool IRelationshipClass2.IsAttributed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IRelationshipClass2.IsComposite
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// These explicit IRelationshipClass2 methods repeat the public IRelationshipClass ones by
        /// name. Each interface keeps its own native slot, so calls made through either interface
        /// stay separate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRelationship IRelationshipClass2.CreateRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);

        /// <summary>
        /// Explicit counterpart of the public GetRelationship, with the same
        /// origin-then-destination argument order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRelationship IRelationshipClass2.GetRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);

        /// <summary>
        /// Calls through an IRelationshipClass2 reference reach this slot, not the public
        /// DeleteRelationship.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRelationshipClass2.DeleteRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);

        /// <summary>
        /// Returns an ISet, as the public GetObjectsRelatedToObject does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.esriSystem.ISet IRelationshipClass2.GetObjectsRelatedToObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumRelationship IRelationshipClass2.GetRelationshipsForObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);

        /// <summary>
        /// Explicit counterpart of the public DeleteRelationshipsForObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRelationshipClass2.DeleteRelationshipsForObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);

        /// <summary>
        /// The set-based forms below mirror the public ones one for one, each in its own slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.esriSystem.ISet IRelationshipClass2.GetObjectsRelatedToObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumRelationship IRelationshipClass2.GetRelationshipsForObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

        /// <summary>
        /// This form has no filter. GetObjectsMatchingObjectSetEx, further down, adds one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRelClassEnumRowPairs IRelationshipClass2.GetObjectsMatchingObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet srcObjectSet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRelationshipClass2.DeleteRelationshipsForObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

        /// <summary>
        /// Explicit counterpart of the IRelationshipClass rules getter; both return an IEnumRule.
        /// </summary>
        extern IEnumRule IRelationshipClass2.RelationshipRules
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Explicit counterpart of the public AddRelationshipRule. Calls through
        /// IRelationshipClass2 reach this slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRelationshipClass2.AddRelationshipRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);

        /// <summary>
        /// Explicit counterpart of the public DeleteRelationshipRule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRelationshipClass2.DeleteRelationshipRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);

        /// <summary>
        /// Only the objects matched in srcObjectSet pass through
        /// queryFilterAppliedToMatchingObjects. returnAllObjectMatches is a plain bool, marshaled
        /// as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRelClassEnumRowPairs GetObjectsMatchingObjectSetEx([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet srcObjectSet, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilterAppliedToMatchingObjects, [In] bool returnAllObjectMatches);
        /// <summary>
        /// Same as GetObjectsMatchingObjectSetEx but takes an IArray, so the source objects keep
        /// their order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRelClassEnumRowPairs GetObjectsMatchingObjectArray([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray srcObjectArray, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilterAppliedToMatchingObjects, [In] bool returnAllObjectMatches);

        #endregion

        #region ITable Members

        /// <summary>
        /// The ITable members act on the attribute table that stores the link rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Public, so ITable calls and direct calls on the class both reach it. IClass calls go to
        /// the explicit IClass.AddField below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
        /// <summary>
        /// Public, like AddField. The explicit IClass.DeleteField handles calls made through
        /// IClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
        /// <summary>
        /// Index changes follow the same split: this public member for ITable, an explicit one for
        /// IClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);
        /// <summary>
        /// Returns a row as an IRow interface. CreateRowBuffer, below, returns a buffer instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRow CreateRow();
        /// <summary>
        /// OID is a 64-bit long. Object IDs above int.MaxValue are passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRow GetRow([In] long OID);
        /// <summary>
        /// oids marshals as a VARIANT (UnmanagedType.Struct), so any boxed value reaches the native
        /// side and its shape is checked there, not at compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor GetRows([In, MarshalAs(UnmanagedType.Struct)] object oids, [In] bool Recycling);
        /// <summary>
        /// The buffer returned here is the kind UpdateSearchedRows takes as its second argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRowBuffer CreateRowBuffer();
        /// <summary>
        /// Takes a filter and a row buffer, so the matching rows change in one native call rather
        /// than through an update cursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateSearchedRows([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In, MarshalAs(UnmanagedType.Interface)] IRowBuffer buffer);
        /// <summary>
        /// Takes only a filter. All matching rows go in one native call, with no cursor returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSearchedRows([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);
        /// <summary>
        /// RowCount returns a 64-bit long, matching the 64-bit OID that GetRow takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern long RowCount([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);
        /// <summary>
        /// With Recycling true the cursor reuses one row object for every fetch. A row kept past
        /// the next fetch then shows the later row's values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);
        /// <summary>
        /// Update takes the same Recycling flag as Search, with the same reuse of one row object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor Update([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);
        /// <summary>
        /// With useBuffering true, inserted rows may be held by the cursor until it is flushed, so
        /// they may not appear in the table at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor Insert([In] bool useBuffering);
        /// <summary>
        /// selectionContainer is a workspace passed as a COM interface, marshaled like the other
        /// interface arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelectionSet Select([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);

        #endregion

        #region IClass Members

        /// <summary>
        /// The IClass field and index methods are implemented explicitly alongside the public
        /// ITable ones of the same name. Which one runs depends on the reference type used to call
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IClass.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Reachable only through an IClass reference; ITable callers reach the public AddField
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClass.AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

        /// <summary>
        /// The IClass slot for DeleteField, separate from the public ITable one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClass.DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

        /// <summary>
        /// The IClass slot for AddIndex, separate from the public ITable one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClass.AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClass.DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

        #endregion

        #region IDatasetEditInfo Members

        /// <summary>
        /// Reports whether the dataset is in an edit session.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsBeingEdited();

        #endregion

        #region IRelClassSchemaEdit Members

        /// <summary>
        /// Changing the path labels alters the relationship class schema, unlike the getters on
        /// IRelationshipClass2, which only read them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterForwardPathLabel([In, MarshalAs(UnmanagedType.BStr)] string ForwardLabel);
        /// <summary>
        /// Changes the backward label the way AlterForwardPathLabel changes the forward one. The
        /// label marshals as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterBackwardPathLabel([In, MarshalAs(UnmanagedType.BStr)] string BackwardLabel);
        /// <summary>
        /// The setting it takes is read back through the IsComposite getters of both relationship
        /// interfaces declared above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterIsComposite([In] bool IsComposite);

        #endregion

        // IDataset members, as the interface declares them.
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // IDataset members, as the interface declares them.
        extern string IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// FullName comes back as an IName interface pointer, apart from the plain Name string
        /// above.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        // ITable members, as the interface declares them.
        extern ESRI.ArcGIS.Geodatabase.IFields ITable.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Fields and Indexes are read through ITable here. IClass has its own explicit getters of
        /// the same names further down.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IIndexes ITable.Indexes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// HasOID returns a bool with default marshaling. OIDFieldName, below it, gives the field
        /// name as a BSTR.
        /// </summary>
        extern bool ITable.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string ITable.OIDFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ITable.CLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ITable.EXTCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns the extension as an IUnknown pointer. The IClass.Extension getter below has no
        /// MarshalAs, so it uses the default marshaling for object.
        /// </summary>
        extern object ITable.Extension { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.IPropertySet ITable.ExtensionProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Public and not explicit, so Category implements the member of that name and signature on
        /// any listed interface that declares one.
        /// </summary>
        public virtual extern string Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Implemented the same way as Category. It has no MarshalAs, so the interface type
        /// marshals by default.
        /// </summary>
        public virtual extern IWorkspace Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IClass.Fields and the IClass getters after it mirror the ITable getters above, each in
        /// its own explicit slot and without MarshalAs attributes.
        /// </summary>
        extern IFields ESRI.ArcGIS.Geodatabase.IClass.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.CLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.EXTCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern object ESRI.ArcGIS.Geodatabase.IClass.Extension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IClass.ExtensionProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// HasOID through IClass is a separate slot from ITable.HasOID.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IClass.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IIndexes ESRI.ArcGIS.Geodatabase.IClass.Indexes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string ESRI.ArcGIS.Geodatabase.IClass.OIDFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Origin and destination class getters of IRelationshipClass. They occupy separate slots
        /// from the IRelationshipClass2 pair.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IRelationshipClass.OriginClass { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IRelationshipClass.DestinationClass { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The IRelationshipClass key-field getters mark their returns as BStr, like the
        /// IRelationshipClass2 ones.
        /// </summary>
        extern string IRelationshipClass.DestinationForeignKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IRelationshipClass.DestinationPrimaryKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// IsAttributed through IRelationshipClass, in its own explicit slot.
        /// </summary>
        extern bool IRelationshipClass.IsAttributed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IRelationshipClass.OriginForeignKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IRelationshipClass.OriginPrimaryKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// CanUndo, CanEdit and CanRedo are public virtual getters, so they implement the matching
        /// members of whichever listed interface declares them.
        /// </summary>
        public virtual extern bool CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern bool CanEdit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// With no fields on the managed side, each read goes to the native object again, so the
        /// answer can change between calls.
        /// </summary>
        public virtual extern bool CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }

    #endregion
}
