/*
 * Exposes a native COM trace network object to managed code. The class declares no logic or fields
 * of its own: every member is an extern stub, and the runtime marshals each call across to the COM
 * object. Through it, callers reach dataset management (copy, delete, rename, schema locks,
 * versioning, archiving and storage migration), the feature classes the network holds, network
 * topology validation, associations between network features, and stored trace configurations.
 * Members declared public virtual can be called on the class itself. Explicit interface members,
 * such as Subsets, BrowseName, Type or Name, are reachable only through a cast to their interface.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds the class to a registered COM class, so constructing it asks
    /// COM to create that object. ClassInterfaceType.None means no class interface is generated, so
    /// COM clients see only the interfaces listed here.
    /// </summary>
    [Guid("787461BC-FAB1-496C-9FE9-22E07C40C058"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class TraceNetworkClass : TraceNetwork, IDataset, IDatasetComponent2, IFeatureClassContainer, IGeoDataset, IGeoDatasetSchemaEdit, IDatasetEdit, IDatasetEditInfo, ISchemaLock, IDatasetAnalyze, IMetadata, IMetadataEdit, INativeTypeInfo, IArchivableObject, IDatasetMigration, IVersionedObject, IBaseNetwork, IBaseNetworkDefinition, IBaseNetworkTopology, IBaseNetworkAssociation, INetworkTraceConfiguration, ITraceNetwork
    {
        /// <summary>
        /// This member is explicitly implemented, so it can be called only through an IDataset
        /// reference. The returned enumerator is marshaled as a COM interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Both the getter and the setter are forwarded to the native object. Like Subsets, the
        /// property is hidden from the class's public surface and needs an IDataset cast.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();

        /// <summary>
        /// copyName is sent as a BSTR and copyWorkspace as an interface pointer. The result comes
        /// back typed only as IDataset, so callers cast it to reach any other interface the copy
        /// supports.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [MarshalAs(UnmanagedType.Interface), In] IWorkspace copyWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([MarshalAs(UnmanagedType.BStr), In] string Name);

        /// <summary>
        /// SpecialName and the get_ prefix mark this as the getter of a parameterized COM property.
        /// C# can declare such a property only as an indexer, so it appears here as an ordinary
        /// method taking the class ID.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern IFeatureClass get_ClassByID([In] int ID);

        /// <summary>
        /// This follows the same parameterized-property pattern as get_ClassByID, with the name
        /// passed as a BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IFeatureClass get_ClassByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Only a getter is forwarded, so the flag is read-only from managed code.
        /// </summary>
        public virtual extern bool CanAlterSpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterSpatialReference([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsBeingEdited();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeSchemaLock([In] esriSchemaLock schemaLock);
        /// <summary>
        /// The lock list comes back through the out parameter rather than the return value, so the
        /// caller must supply a variable to receive the enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCurrentSchemaLocks([MarshalAs(UnmanagedType.Interface)] out IEnumSchemaLockInfo schemaLockInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Analyze([In] int tableComponents);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);
        /// <summary>
        /// SeedTimeStamp is typed object and marshaled as a COM VARIANT (UnmanagedType.Struct), so
        /// its actual type is checked only on the native side. traverseRelationships lacks the In
        /// attribute, but as a by-value bool it still travels inward only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableArchiving([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ISet archiveRegistrationInfos, [MarshalAs(UnmanagedType.Struct), In] object SeedTimeStamp, bool traverseRelationships);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisableArchiving([In] bool deleteArchive, [In] bool traverseRelationships);
        /// <summary>
        /// The four Migrate methods share one shape: a configuration keyword sent as a BSTR and no
        /// return value. A failing HRESULT from the COM call therefore surfaces only as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MigrateStorage([MarshalAs(UnmanagedType.BStr), In] string ConfigurationKeyword);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MigrateGeometryStorage([MarshalAs(UnmanagedType.BStr), In] string ConfigurationKeyword);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MigrateAttributeStorage([MarshalAs(UnmanagedType.BStr), In] string ConfigurationKeyword);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MigrateRasterStorage([MarshalAs(UnmanagedType.BStr), In] string ConfigurationKeyword);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterAsVersioned([In] bool isVersioned);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SupportsMovingEditsToBase();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterAsVersioned3([In] bool moveEditsToBase);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnRegisterAsVersioned3([In] bool compressDefault);
        /// <summary>
        /// Both results come back through out parameters, so one call reports both flags and
        /// neither variable needs initialising first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetVersionRegistrationInfo(out bool isRegistered, out bool isMovingEditsToBase);
        /// <summary>
        /// ScaleDelta is passed by ref: the caller's double goes in, and whatever the native call
        /// writes replaces it. C# therefore requires the variable to be assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScaleDelta(ref double ScaleDelta);
        /// <summary>
        /// This uses the same ref pattern as ScaleDelta, with the point marshaled as an interface
        /// pointer. The tolerance variable serves as both input and output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SearchTolerance([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point, ref double tolerance);

        /// <summary>
        /// The query object is returned as a fresh interface pointer. Nothing is cached on the
        /// managed side, so each call is a separate native call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IUtilityNetworkQuery CreateQuery();

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ITracer CreateTracer();
        /// <summary>
        /// Extent and asynchronous go in, while TimeStamp, HasErrors, dirtyAreasCount and
        /// fullUpdate come back only through out parameters. The void return carries nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateNetworkTopology([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IEnvelope Extent, [In] bool asynchronous, out double TimeStamp, out bool HasErrors, out int dirtyAreasCount, out bool fullUpdate);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HasValidNetworkTopology();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NetworkTopologyUpdateInfo([In] esriIndexUpdateInfo indexUpdateInfo, out double time, out int duration);

        /// <summary>
        /// This parameterized getter is keyed by the same esriIndexUpdateInfo value that
        /// NetworkTopologyUpdateInfo takes, and it returns a COM double array instead of separate
        /// out values.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern ESRI.ArcGIS.esriSystem.IDoubleArray get_NetworkTopologyUpdateMoments([In] esriIndexUpdateInfo indexUpdateInfo);
        /// <summary>
        /// This adds a selection set and the preserveEIDs and respectDAs flags to
        /// ValidateNetworkTopology's inputs. It returns the same four out values in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateNetworkTopologyEx([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IEnvelope Extent, [MarshalAs(UnmanagedType.Interface), In] IIndexedGUIDSets SelectionSet, [In] bool asynchronous, [In] bool preserveEIDs, [In] bool respectDAs, out double TimeStamp, out bool HasErrors, out int dirtyAreasCount, out bool fullUpdate);
        /// <summary>
        /// Each end is given as a source ID, a GlobalID and a terminal ID, with the from end first.
        /// The Guid values are copied by value, and the 64-bit long return is the only result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern long AddConnectivityAssociation([In] esriUtilityNetworkAssociationType AssociationType, [In] int fromNetworkSourceID, [In] System.Guid fromGlobalID, [In] int FromTerminalID, [In] int toNetworkSourceID, [In] System.Guid toGlobalID, [In] int ToTerminalID, [In] double PercentAlong);
        /// <summary>
        /// Unlike AddConnectivityAssociation, the caller supplies the association's own GlobalID,
        /// and there is no association type or terminal. The container arguments come before the
        /// content arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern long AddContainmentAssociation([In] System.Guid assignGlobalID, [In] int containerSourceID, [In] System.Guid containerGlobalID, [In] int contentSourceID, [In] System.Guid contentGlobalID, [In] bool IsContentVisible);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteConnectivityAssociation([In] esriUtilityNetworkAssociationType AssociationType, [In] System.Guid associationGlobalID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteContainmentAssociation([In] System.Guid associationGlobalID);
        /// <summary>
        /// This takes GlobalIDs as a string array, whereas the single-item delete methods above
        /// take System.Guid values, so callers convert between the two forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAssociations([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStringArray GlobalIDs);
        /// <summary>
        /// Three include flags, a maxGeometryCount limit and an output spatial reference go in. The
        /// results return only through the maxCountExceeded flag and the Associations array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SynthesizeAssociationGeometries([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IEnvelope Extent, [In] bool includeConnectivity, [In] bool includeAttachments, [In] bool includeContainment, [In] int maxGeometryCount, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.ISpatialReference OutputSpatialReference, out bool maxCountExceeded, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray Associations);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateAssociation([In] System.Guid associationGlobalID, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IPropertySet attributeValuesPropertySet);
        /// <summary>
        /// The four filter arrays travel as separate interface pointers, and isReturningDeletes as
        /// a plain bool. Matches come back only through the associationArray out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryAssociations([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ILongArray sourceIDArray, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStringArray globalIDArray, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ILongArray TerminalID, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ILongArray associationTypeArray, [In] bool isReturningDeletes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray associationArray);
        /// <summary>
        /// This takes the same three starting arrays as QueryAssociations, plus traversal and
        /// filter enums, a stop flag and maxDepth. It fills three out arrays: associations, source
        /// IDs and GlobalIDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TraverseAssociations([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ILongArray sourceIDArray, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStringArray globalIDArray, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ILongArray TerminalID, [In] esriAssociationTraversalType traversalType, [In] esriAssociationTraversalDirection traversalDirection, [In] esriAssociationDirtyStatusFilter dirtyFilter, [In] esriAssociationErrorStatusFilter errorFilter, [In] bool isStoppingAtFirstSpatial, [In] int maxDepth, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray associationArray, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray outputSourceID, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray outGlobalIDArray);
        /// <summary>
        /// Creator and Name are passed separately here, and
        /// DeleteTraceConfigurationByCreatorAndName takes that same pair of strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddTraceConfiguration([MarshalAs(UnmanagedType.BStr), In] string Creator, [MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.BStr), In] string Description, [In] esriUtilityNetworkTraceType traceType, [MarshalAs(UnmanagedType.Interface), In] ITraceConfiguration TraceConfiguration, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IArray ResultTypes, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStringArray Tags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteTraceConfigurationByCreatorAndName([MarshalAs(UnmanagedType.BStr), In] string Creator, [MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteTraceConfigurations([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStringArray pGlobalIDs);
        /// <summary>
        /// A configuration is addressed here by GlobalID, and there is no Creator parameter, so
        /// only the name, description, type, configuration, result types and tags can be passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterTraceConfiguration([In] System.Guid GlobalID, [MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.BStr), In] string Description, [In] esriUtilityNetworkTraceType traceType, [MarshalAs(UnmanagedType.Interface), In] ITraceConfiguration TraceConfiguration, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IArray ResultTypes, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStringArray Tags);
        /// <summary>
        /// Four string arrays go in, and ten results come out through separate out parameters,
        /// including creation dates as doubles and the returned GlobalIDs. The caller must declare
        /// a variable for every one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TraceConfigurations([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStringArray creators, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStringArray Names, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStringArray Tags, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray creatorsRetVal, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray namesRetVal, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppDescriptionsRetVal, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray ppTraceTypesRetVal, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray traceConfigurationsRetVal, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray resultTypesRetVal, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray minimumStartingPointsRetVal, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray creationDates, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray tagsRetVal, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray returnGlobalIDsRetVal);

        // IDatasetComponent2 members, as callers in other parts implement them.
        extern ESRI.ArcGIS.Geodatabase.IDEDataset IDatasetComponent2.DataElement { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Parent and ID, like DataElement, are explicit get-only members and need an
        /// IDatasetComponent2 reference.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IDataset IDatasetComponent2.Parent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern int IDatasetComponent2.ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        // IGeoDataset members, as callers in other parts implement them.
        extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset.Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        // IDataset members, as the interface declares them.
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // IDataset members, as the interface declares them.
        extern string IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern ESRI.ArcGIS.esriSystem.IName IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Category and Workspace are public virtual, unlike Type, Name and FullName, so they can
        /// be read straight from a TraceNetworkClass reference.
        /// </summary>
        public virtual extern string Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern IWorkspace Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IEnumFeatureClass ESRI.ArcGIS.Geodatabase.IFeatureClassContainer.Classes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern bool IsRegisteredAsVersioned { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// This is the only public property with both a getter and a setter. The property set is
        /// marshaled as an interface pointer in both directions.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern int ClassCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// get_Class takes a position among ClassCount classes, while get_ClassByID and
        /// get_ClassByName take an ID or a name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] public virtual extern IFeatureClass get_Class(int Index);
        public virtual extern bool CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern bool CanEdit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern bool CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
