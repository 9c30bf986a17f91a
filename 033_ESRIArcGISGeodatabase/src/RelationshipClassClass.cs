using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{


    /// <summary>
    /// <para>A relationship class.</para>
    /// </summary>
    [Guid("AF10D71D-A61B-11D4-A64C-0008C711C8C1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RelationshipClassClass : RelationshipClass, IRelationshipClass, IDataset, IRelationshipClass2, IRelClassSchemaEdit
    {
        extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        extern ESRI.ArcGIS.Geodatabase.esriRelCardinality ESRI.ArcGIS.Geodatabase.IRelationshipClass.Cardinality { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        extern ESRI.ArcGIS.Geodatabase.IFeatureDataset ESRI.ArcGIS.Geodatabase.IRelationshipClass.FeatureDataset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        extern bool ESRI.ArcGIS.Geodatabase.IRelationshipClass.IsComposite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        extern ESRI.ArcGIS.Geodatabase.esriRelNotification ESRI.ArcGIS.Geodatabase.IRelationshipClass.Notification { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        extern int ESRI.ArcGIS.Geodatabase.IRelationshipClass.RelationshipClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        extern ESRI.ArcGIS.Geodatabase.IEnumRule ESRI.ArcGIS.Geodatabase.IRelationshipClass.RelationshipRules { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        extern string ESRI.ArcGIS.Geodatabase.IRelationshipClass.BackwardPathLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        extern string ESRI.ArcGIS.Geodatabase.IRelationshipClass.ForwardPathLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        #region IRelationshipClass Implementations
        /// <summary>
        /// <para>CreateRelationship creates a relationship between OriginObject and DestinationObject.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRelationship CreateRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);

        /// <summary>
        /// <para>GetRelationship returns the relationship from the OriginObject to the DestinationObject.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRelationship GetRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);

        /// <summary>
        /// <para>DeleteRelationship deletes the relationship between the OriginObject and the DestinationObject.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);

        /// <summary>
        /// <para>GetObjectsRelatedToObject returns all objects which have a relationship to the specified object.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GetObjectsRelatedToObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);

        /// <summary>
        /// <para>GetRelationshipsForObject returns an enumerated list of relationships for the specified object.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumRelationship GetRelationshipsForObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);

        /// <summary>
        /// <para>DeleteRelationshipsForObject deletes all of the relationships which pertain to the specified object.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRelationshipsForObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);

        /// <summary>
        /// <para>GetObjectsRelatedToObjectSet returns all objects which have a relationship to at least one object in the input set.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GetObjectsRelatedToObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

        /// <summary>
        /// <para>GetRelationshipsForObjectSet returns all relationship instances which have relationship to at least one object in the input set.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumRelationship GetRelationshipsForObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

        /// <summary>
        /// <para>GetObjectsMatchingObjectSet returns all matching pairs of objects for the input set.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRelClassEnumRowPairs GetObjectsMatchingObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet srcObjectSet);

        /// <summary>
        /// <para>DeleteRelationshipsForObjectSet deletes all of the relationships which pertain to the specified objects.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRelationshipsForObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

        /// <summary>
        /// <para>AddRelationshipRule adds a relationship rule to the relationship class.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRelationshipRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);

        /// <summary>
        /// <para>DeleteRelationshipRule deletes a relationship rule from the relationship class.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRelationshipRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);
        #endregion

        #region IDataset Implementations
        /// <summary>
        /// <para>CanCopy returns a flag which indicates whether of not a Dataset is copyable.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();

        /// <summary>
        /// <para>Copies this dataset.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);

        /// <summary>
        /// <para>CanDelete returns a flag which indicates whether of not a Dataset is deleteable.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();

        /// <summary>
        /// <para>Deletes this dataset from the workspace.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        /// <summary>
        /// <para>CanRename returns a flag which indicates whether of not a Dataset is rename-able.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();

        /// <summary>
        /// <para>Renames this.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);
        #endregion

        #region IRelationshipClass2 Implementations
        /// <summary>
        /// <para>Field to use for keying on the origin side.</para>
        /// </summary>
        extern string IRelationshipClass2.OriginPrimaryKey
        {
            // Read-only here; the getter is dispatched to the native class and the string comes
            // back as a BSTR that interop frees after copying it into a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// <para>Field to use for keying on the destination side.</para>
        /// </summary>
        extern string IRelationshipClass2.DestinationPrimaryKey
        {
            // Like OriginPrimaryKey, this is reachable only through an IRelationshipClass2
            // reference, because the property is implemented explicitly and is not public on the
            // class.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// <para>Foreign key field on the origin side.</para>
        /// </summary>
        extern string IRelationshipClass2.OriginForeignKey
        {
            // Pairs with OriginPrimaryKey: the origin key value is matched against this foreign
            // key field when related rows are looked up.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// <para>Foreign key field on the destination side.</para>
        /// </summary>
        extern string IRelationshipClass2.DestinationForeignKey
        {
            // Pairs with DestinationPrimaryKey; it is read-only through this interface, and the
            // class shows no setter for it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// <para>Unique ID for this class.</para>
        /// </summary>
        extern int IRelationshipClass2.RelationshipClassID
        {
            // An int identifier owned by the native side; nothing in this wrapper assigns or
            // validates it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// <para>The class on the origin side.</para>
        /// </summary>
        extern IObjectClass IRelationshipClass2.OriginClass
        {
            // Returns a live COM interface, so the caller owns one reference and should release it
            // when a long-running process is done with it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// <para>The class on the destination side.</para>
        /// </summary>
        extern IObjectClass IRelationshipClass2.DestinationClass
        {
            // Same ownership rule as OriginClass: the returned interface is a runtime callable
            // wrapper over a native object, not a copy.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// <para>The feature dataset for the relationship class, if any.</para>
        /// </summary>
        extern IFeatureDataset IRelationshipClass2.FeatureDataset
        {
            // May return null when the relationship class does not sit inside a feature dataset,
            // as the summary's "if any" implies.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// <para>Label used for the forward path of the relationship.</para>
        /// </summary>
        extern string IRelationshipClass2.ForwardPathLabel
        {
            // AlterForwardPathLabel changes this label; this getter only reads it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// <para>Label used for the backward path of the relationship.</para>
        /// </summary>
        extern string IRelationshipClass2.BackwardPathLabel
        {
            // AlterBackwardPathLabel changes this label; the value is marshaled as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// <para>Cardinality of the relationship.</para>
        /// </summary>
        extern esriRelCardinality IRelationshipClass2.Cardinality
        {
            // The esriRelCardinality enum is marshaled as its underlying integer, so a value the
            // managed enum does not define can still arrive.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// <para>Notification used for the relationship.</para>
        /// </summary>
        extern esriRelNotification IRelationshipClass2.Notification
        {
            // Read-only here; the wrapper shows no member that changes notification.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// <para>Is there a row in a relationship table between the origin and destination classes.</para>
        /// </summary>
        extern bool IRelationshipClass2.IsAttributed
        {
            // A bool return with no MarshalAs uses the default four-byte Win32 BOOL marshaling, so
            // any nonzero native value reads as true.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// <para>Do two objects have a composite relationship.</para>
        /// </summary>
        extern bool IRelationshipClass2.IsComposite
        {
            // AlterIsComposite changes the value this returns; both rely on the same default bool
            // marshaling.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// <para>CreateRelationship creates a relationship between the specified objects.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRelationship IRelationshipClass2.CreateRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);

        /// <summary>
        /// <para>GetRelationship returns the relationship configured with the specified objects.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRelationship IRelationshipClass2.GetRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);

        /// <summary>
        /// <para>DeleteRelationship removes the relationship between the specified objects.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRelationshipClass2.DeleteRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);

        /// <summary>
        /// <para>Returns all of the objects related to the specified object.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.esriSystem.ISet IRelationshipClass2.GetObjectsRelatedToObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);

        /// <summary>
        /// <para>Returns all of the relationships in which the specified object participates.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumRelationship IRelationshipClass2.GetRelationshipsForObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);

        /// <summary>
        /// <para>DeleteRelationshipsForObject removes any relationship in which the specified object participates.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRelationshipClass2.DeleteRelationshipsForObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);

        /// <summary>
        /// <para>GetObjectsRelatedToObjectSet returns all objects in this class which participate to a relationship with at least one object in the specified set.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.esriSystem.ISet IRelationshipClass2.GetObjectsRelatedToObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

        /// <summary>
        /// <para>GetRelationshipsForObjectSet returns all relationships in which any of the specified set of objects participate.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumRelationship IRelationshipClass2.GetRelationshipsForObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

        /// <summary>
        /// <para>GetObjectsMatchingObjectSet returns the set of object pairs related to the specified set.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRelClassEnumRowPairs IRelationshipClass2.GetObjectsMatchingObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet srcObjectSet);

        /// <summary>
        /// <para>DeleteRelationshipsForObjectSet removes all relationships which contain the specified set of objects.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRelationshipClass2.DeleteRelationshipsForObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

        /// <summary>
        /// <para>Returns an enumerator of all the rules associated with this relationship class.</para>
        /// </summary>
        extern IEnumRule IRelationshipClass2.RelationshipRules
        {
            // Each read yields a new COM enumerator reference; rules added or deleted through
            // AddRelationshipRule and DeleteRelationshipRule are seen through this property.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// <para>Add a relationship rule to this relationship class.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRelationshipClass2.AddRelationshipRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);

        /// <summary>
        /// <para>Deletes a relationship rule from this relationship class.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRelationshipClass2.DeleteRelationshipRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);
        #endregion

        #region Class-specific Methods

        /// <summary>
        /// <para>GetObjectsMatchingObjectSetEx returns all matching pairs of objects for the input set.</para>
        /// </summary>
        /// <param name="srcObjectSet">
        /// Origin objects to use when finding all matching pairs.
        /// </param>
        /// <param name="queryFilterAppliedToMatchingObjects">
        /// Optional query specifying what secondary objects to use when looking for matching pairs.
        /// </param>
        /// <param name="returnAllObjectMatches">
        /// Returns all relationships for each matching pair.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRelClassEnumRowPairs GetObjectsMatchingObjectSetEx([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet srcObjectSet, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilterAppliedToMatchingObjects, [In] bool returnAllObjectMatches);

        /// <summary>
        /// <para>GetObjectsMatchingObjectArray returns all matching pairs of objects for the input array.</para>
        /// </summary>
        /// <param name="srcObjectArray">
        /// Origin objects to use when finding all matching pairs.
        /// </param>
        /// <param name="queryFilterAppliedToMatchingObjects">
        /// Optional query specifying what secondary objects to use when looking for matching pairs.
        /// </param>
        /// <param name="returnAllObjectMatches">
        /// Returns all relationships for each matching pair.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRelClassEnumRowPairs GetObjectsMatchingObjectArray([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray srcObjectArray, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilterAppliedToMatchingObjects, [In] bool returnAllObjectMatches);

        /// <summary>
        /// <para>Alter the forward path label.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterForwardPathLabel([In, MarshalAs(UnmanagedType.BStr)] string ForwardLabel);

        /// <summary>
        /// <para>Alter the backward path label.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterBackwardPathLabel([In, MarshalAs(UnmanagedType.BStr)] string BackwardLabel);

        /// <summary>
        /// <para>Alter the IsComposite property.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterIsComposite([In] bool IsComposite);
        #endregion

        // IDataset members, as the interface declares them.
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // IDataset members, as the interface declares them.
        extern string IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern ESRI.ArcGIS.esriSystem.IName IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        public virtual extern string Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern IWorkspace Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IRelationshipClass.OriginClass { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IRelationshipClass.DestinationClass { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        extern string IRelationshipClass.DestinationForeignKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IRelationshipClass.DestinationPrimaryKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern bool IRelationshipClass.IsAttributed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IRelationshipClass.OriginForeignKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IRelationshipClass.OriginPrimaryKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    }
}
