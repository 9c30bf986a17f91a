/*
 * Binds a managed type to a COM coclass whose CLSID is the Guid below, so every member is an
 * extern InternalCall stub that the runtime forwards to the matching slot on the native object. No
 * managed state is kept, and each call goes straight through. Strings cross as BSTRs, interface
 * arguments cross as COM interface pointers, and a failing HRESULT comes back as an exception
 * rather than a return code. Copy, delete, rename, the name properties and geometric network
 * creation appear more than once: explicit implementations serve a cast to IFeatureDataset or
 * INetworkCollection2, while a call on the class reference uses the public member.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// ComImport marks the type as having no managed body, so `new` activates the native object by
    /// this Guid. ClassInterfaceType.None generates no class interface, so native code sees only
    /// the interfaces listed on the declaration.
    /// </summary>
    [Guid("AA4596E4-A39C-11D4-A64C-0008C711C8C1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FeatureDatasetClass : FeatureDataset, IDataset, IDatasetEdit, IDatasetEditInfo, IDatasetAnalyze, ISchemaLock, IGeoDataset, IGeoDatasetSchemaEdit, IFeatureDataset, INetworkCollection, INetworkCollection2, IFeatureClassContainer, IRelationshipClassContainer, IDatasetContainer, ITopologyContainer, IFeatureDatasetExtensionContainer
    {
        /// <summary>
        /// This member is explicit, so it can be reached only through an IDataset reference. The
        /// enumerator comes back as a runtime wrapper over the native interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// No MarshalAs is given here, so the string uses the interop default for COM members,
        /// which is BSTR. IFeatureDataset.BrowseName states that marshaling explicitly, but it is a
        /// separate slot with its own stub.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Returns the native answer as a bool. A caller can test it before Copy, because a refused
        /// copy reaches managed code as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();

        /// <summary>
        /// copyName is sent as a BSTR and copyWorkspace as an interface pointer, so a null
        /// workspace reaches native code as a null pointer. The returned IDataset wraps whatever
        /// object the native side hands back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataset Copy([In] [MarshalAs(UnmanagedType.BStr)] string copyName, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);

        /// <summary>
        /// Pairs with Delete the same way CanCopy pairs with Copy: the check costs one native call
        /// and raises no exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();

        /// <summary>
        /// A failing HRESULT from the native delete becomes an exception, so a caller that skips
        /// CanDelete must be ready to catch it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();

        /// <summary>
        /// A cast to IFeatureDataset reaches the explicit Rename further down rather than this
        /// stub, even though both take the same BSTR argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsBeingEdited();

        /// <summary>
        /// The int is passed to native code unchanged, with no managed check on its value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Analyze([In] int tableComponents);

        /// <summary>
        /// Works together with GetCurrentSchemaLocks. This call asks the native object for a new
        /// lock state, and the other reads back the locks currently held.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeSchemaLock([In] esriSchemaLock schemaLock);

        /// <summary>
        /// The enumerator is returned through an out parameter rather than as the return value. The
        /// runtime fills it with a wrapper, or with null if the native side returns a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCurrentSchemaLocks([MarshalAs(UnmanagedType.Interface)] out IEnumSchemaLockInfo schemaLockInfo);

        /// <summary>
        /// This is a read-only property, so a caller can check it before AlterSpatialReference
        /// without any side effect.
        /// </summary>
        public virtual extern bool CanAlterSpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The spatial reference is passed as an interface pointer. A refusal from native code
        /// surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterSpatialReference([In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference SpatialReference);

        /// <summary>
        /// From here down to PropertySet, the IFeatureDataset members repeat the dataset members
        /// above as explicit implementations. Each has its own extern stub, so an object held as
        /// IFeatureDataset calls that interface's native slot.
        /// </summary>
        extern string IFeatureDataset.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        extern IName IFeatureDataset.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        extern string IFeatureDataset.BrowseName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        extern esriDatasetType IFeatureDataset.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern string IFeatureDataset.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IFeatureDataset.CanCopy();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IDataset IFeatureDataset.Copy([In] [MarshalAs(UnmanagedType.BStr)] string copyName, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IFeatureDataset.CanDelete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureDataset.Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IFeatureDataset.CanRename();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureDataset.Rename([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// This is separate from IDataset.Subsets, although both return IEnumDataset.
        /// </summary>
        extern IEnumDataset IFeatureDataset.Subsets { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        extern IWorkspace IFeatureDataset.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        extern IPropertySet IFeatureDataset.PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// All seven arguments go to the native side in order. Name, ShapeFieldName and
        /// ConfigKeyword are sent as BSTRs, and Fields, CLSID and EXTCLSID as interface pointers,
        /// so a null UID arrives as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClass CreateFeatureClass([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Interface)] IFields Fields, [In] [MarshalAs(UnmanagedType.Interface)] UID CLSID, [In] [MarshalAs(UnmanagedType.Interface)] UID EXTCLSID, [In] esriFeatureType FeatureType, [In] [MarshalAs(UnmanagedType.BStr)] string ShapeFieldName, [In] [MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);

        /// <summary>
        /// Written in the getter form of an indexed property keyed by name, but here it is an
        /// ordinary public method call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometricNetwork get_GeometricNetworkByName([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// This public stub serves calls on the class reference. The INetworkCollection2 version
        /// below is explicit and has its own stub.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometricNetwork CreateGeometricNetwork([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] esriNetworkType NetworkType, [In] bool buildNormalizedTables);

        /// <summary>
        /// Because this count is explicit, it is reachable only through INetworkCollection2.
        /// INetworkCollection has its own explicit count lower down.
        /// </summary>
        extern int INetworkCollection2.GeometricNetworkCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// This indexer is explicit, so the class cannot be indexed directly. Only an
        /// INetworkCollection2 reference can use it.
        /// </summary>
        extern IGeometricNetwork INetworkCollection2.this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometricNetwork INetworkCollection2.CreateGeometricNetwork([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] esriNetworkType NetworkType, [In] bool buildNormalizedTables);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_FormatNumber([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetMaxStorableClassID([In] int formatNum);

        /// <summary>
        /// Extends CreateGeometricNetwork with a ConfigKeyword BSTR and a formatNum. formatNum is a
        /// plain int, the same type that get_FormatNumber returns and GetMaxStorableClassID takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometricNetwork CreateGeometricNetworkEx([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] esriNetworkType NetworkType, [In] bool buildNormalizedTables, [In] [MarshalAs(UnmanagedType.BStr)] string ConfigKeyword, [In] int formatNum);

        /// <summary>
        /// Looks up a feature class by integer ID. The native side decides what comes back for an
        /// unknown ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClass get_ClassByID([In] int ID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClass get_ClassByName([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Fourteen arguments must match the implemented interface member in type and order, or the
        /// class stops implementing it and the build fails. The two bools use the default interop
        /// marshaling for COM members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRelationshipClass CreateRelationshipClass([In] [MarshalAs(UnmanagedType.BStr)] string relClassName, [In] [MarshalAs(UnmanagedType.Interface)] IObjectClass OriginClass, [In] [MarshalAs(UnmanagedType.Interface)] IObjectClass DestinationClass, [In] [MarshalAs(UnmanagedType.BStr)] string ForwardLabel, [In] [MarshalAs(UnmanagedType.BStr)] string BackwardLabel, [In] esriRelCardinality Cardinality, [In] esriRelNotification Notification, [In] bool IsComposite, [In] bool IsAttributed, [In] [MarshalAs(UnmanagedType.Interface)] IFields relAttrFields, [In] [MarshalAs(UnmanagedType.BStr)] string OriginPrimaryKey, [In] [MarshalAs(UnmanagedType.BStr)] string destPrimaryKey, [In] [MarshalAs(UnmanagedType.BStr)] string OriginForeignKey, [In] [MarshalAs(UnmanagedType.BStr)] string destForeignKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRelationshipClass([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass);

        /// <summary>
        /// The dataset is passed as an interface pointer. Whether it is accepted is decided by the
        /// native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddDataset([In] [MarshalAs(UnmanagedType.Interface)] IDataset datasetToAdd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITopology get_TopologyByName([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITopology get_TopologyByID([In] int ID);

        /// <summary>
        /// CreateTopologyEx below takes the same arguments with a ZClusterTolerance inserted after
        /// ClusterTolerance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITopology CreateTopology([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] double ClusterTolerance, [In] int maxGeneratedErrorCount, [In] [MarshalAs(UnmanagedType.BStr)] string ConfigurationKeyword);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITopology CreateTopologyEx([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] double ClusterTolerance, [In] double ZClusterTolerance, [In] int maxGeneratedErrorCount, [In] [MarshalAs(UnmanagedType.BStr)] string ConfigurationKeyword);

        /// <summary>
        /// The dataset type enum is passed by value, and the result is wrapped as an
        /// IFeatureDatasetExtension.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureDatasetExtension FindExtension([In] esriDatasetType Type);

        // IGeoDataset members, as callers in other parts implement them.
        extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns the envelope as a wrapped interface, like SpatialReference above.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset.Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        // IDataset members, as the interface declares them.
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // IDataset members, as the interface declares them.
        extern string IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Explicit like the other IDataset members, so it is separate from
        /// IFeatureDataset.FullName.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// This property and the others below it are public, so they can be read straight from the
        /// class reference without a cast.
        /// </summary>
        public virtual extern double MinimumClusterTolerance { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern int TopologyCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string IDataset.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern IWorkspace IDataset.Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Explicit, so the enumerator of classes is reachable only through an
        /// IFeatureClassContainer reference.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumFeatureClass ESRI.ArcGIS.Geodatabase.IFeatureClassContainer.Classes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// This is separate from the INetworkCollection2 count and is reached only through an
        /// INetworkCollection reference.
        /// </summary>
        extern int INetworkCollection.GeometricNetworkCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int ClassCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Together with ClassCount, this allows walking the classes by position. The return value
        /// uses the default interface marshaling, because no MarshalAs is given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] public virtual extern IFeatureClass get_Class(int Index);
        public virtual extern bool CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern bool CanEdit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// CanUndo, CanEdit and CanRedo are read-only public properties. Each read is one native
        /// call.
        /// </summary>
        public virtual extern bool CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
