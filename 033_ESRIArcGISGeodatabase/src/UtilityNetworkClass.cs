/*
 * Declares a managed wrapper bound by GUID to a native COM coclass for a utility network dataset.
 * It holds no fields, and every member is extern with InternalCall, so no managed code runs: the
 * runtime forwards each call to the native object. Creating an instance with new activates the
 * coclass registered under that GUID. Because ClassInterfaceType.None generates no class
 * interface, outside code reaches members through the interfaces listed on the class. Data crosses
 * the boundary as COM interface pointers, BSTR strings, GUIDs, enums passed as their integer
 * values, and out parameters that the native side fills in.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// UtilityNetworkClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute]
    [System.Runtime.InteropServices.GuidAttribute("91DD8AB5-E33D-11D4-9FEA-00C04F68E627")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]

        public class UtilityNetworkClass : ESRI.ArcGIS.Geodatabase.UtilityNetwork, IUtilityNetworkGEN, ESRI.ArcGIS.Geodatabase.IDataset, ESRI.ArcGIS.Geodatabase.IDatasetComponent2, ESRI.ArcGIS.Geodatabase.IFeatureClassContainer, ESRI.ArcGIS.Geodatabase.IGeoDataset, ESRI.ArcGIS.Geodatabase.IGeoDatasetSchemaEdit, ESRI.ArcGIS.Geodatabase.IDatasetEdit, ESRI.ArcGIS.Geodatabase.IDatasetEditInfo, ESRI.ArcGIS.Geodatabase.ISchemaLock, ESRI.ArcGIS.Geodatabase.IDatasetAnalyze, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IMetadataEdit, ESRI.ArcGIS.Geodatabase.INativeTypeInfo, ESRI.ArcGIS.Geodatabase.IArchivableObject, ESRI.ArcGIS.Geodatabase.IDatasetMigration, ESRI.ArcGIS.Geodatabase.IVersionedObject, ESRI.ArcGIS.Geodatabase.IBaseNetwork, ESRI.ArcGIS.Geodatabase.IBaseNetworkDefinition, ESRI.ArcGIS.Geodatabase.IBaseNetworkTopology, ESRI.ArcGIS.Geodatabase.IBaseNetworkAssociation, ESRI.ArcGIS.Geodatabase.INetworkTraceConfiguration, ESRI.ArcGIS.Geodatabase.IUtilityNetworkCore, ESRI.ArcGIS.Geodatabase.IUtilityNetworkDefinition, ESRI.ArcGIS.Geodatabase.IUtilityNetworkCoreRule, ESRI.ArcGIS.Geodatabase.IUtilityNetworkAssociation, ESRI.ArcGIS.Geodatabase.IUtilityNetworkSubnetwork
        {
            /// <summary>
            /// Explicit IDataset implementation, so it is reachable only through an IDataset
            /// reference and not through the class type. The enumerator comes back as a COM
            /// interface pointer.
            /// </summary>
            extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Both the getter and the setter forward to the native object. Since this is an explicit
        /// implementation, callers must cast to IDataset first.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

            /// <summary>
            /// All five arguments go in only. The four weights each cross as a COM interface
            /// pointer, and a null weight reaches the native side as a null pointer, so the native
            /// code decides how that case is handled. The returned IForwardStar is a new interface
            /// pointer built from these inputs and the honorState flag.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.Geodatabase.IForwardStar CreateForwardStar([System.Runtime.InteropServices.InAttribute] bool honorState, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetWeight JunctionWeight, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetWeight FromToEdgeWeight, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetWeight ToFromEdgeWeight, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetWeight turnWeight);
        
            /// <summary>
            /// The esriElementType value crosses as its underlying integer. The result is an
            /// IEnumNetEID interface pointer that the caller enumerates.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.Geodatabase.IEnumNetEID CreateNetBrowser([System.Runtime.InteropServices.InAttribute] ESRI.ArcGIS.Geodatabase.esriElementType ElementType);
        
            /// <summary>
            /// Takes an edge ID as a plain int and returns an esriFlowDirection enum value. Its
            /// name and signature pair it with SetFlowDirection.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern ESRI.ArcGIS.Geodatabase.esriFlowDirection GetFlowDirection([System.Runtime.InteropServices.InAttribute] int edgeEID);
        
            /// <summary>
            /// The counterpart of GetFlowDirection, with the same edge ID and enum types. Whatever
            /// happens for an unknown ID or an out-of-range enum value is decided natively.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void SetFlowDirection([System.Runtime.InteropServices.InAttribute] int edgeEID, [System.Runtime.InteropServices.InAttribute] ESRI.ArcGIS.Geodatabase.esriFlowDirection FlowDirection);
        
            /// <summary>
            /// Both ID arrays are passed by reference but marked In, so the marshaller sends them
            /// to the native side as input. Callers should not rely on changes made to the arrays
            /// coming back.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void EstablishFlowDirection([System.Runtime.InteropServices.InAttribute] ref int[] sourceEIDs, [System.Runtime.InteropServices.InAttribute] ref int[] sinkEIDs);
        
            /// <summary>
            /// Has exactly the same signature and in-only marshalling as EstablishFlowDirection.
            /// The two differ only in the native entry point that each one reaches.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void PartialEstablishFlowDirection([System.Runtime.InteropServices.InAttribute] ref int[] sourceEIDs, [System.Runtime.InteropServices.InAttribute] ref int[] sinkEIDs);
        
            /// <summary>
            /// A plain bool query forwarded natively. Its name pairs it with Copy, and the wrapper
            /// does not check it before Copy runs.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern bool CanCopy();
        
            /// <summary>
            /// The new name crosses as a BSTR and the target workspace as an interface pointer. The
            /// copy comes back as an IDataset interface.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.Geodatabase.IDataset Copy([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string copyName, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);
        
            /// <summary>
            /// A bool query whose name pairs it with Delete. Nothing on the managed side links the
            /// two calls.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern bool CanDelete();
        
            /// <summary>
            /// Takes no arguments and returns nothing. Any failure reaches the caller through COM
            /// interop as an exception, not as a return value.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void Delete();
        
            /// <summary>
            /// A bool query whose name pairs it with Rename.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern bool CanRename();
        
            /// <summary>
            /// The new name crosses as a BSTR. The same value is also available through the
            /// explicit IDataset.Name getter.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void Rename([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
            /// <summary>
            /// SpecialName marks this as a property accessor that matches the get_ prefix of an
            /// indexed property. C# callers invoke it as a method with an integer ID and receive an
            /// IFeatureClass interface.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.CompilerServices.SpecialNameAttribute]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.Geodatabase.IFeatureClass get_ClassByID([System.Runtime.InteropServices.InAttribute] int ID);
        
            /// <summary>
            /// The lookup by name counterpart of get_ClassByID, also marked SpecialName. The name
            /// crosses as a BSTR.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.CompilerServices.SpecialNameAttribute]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.Geodatabase.IFeatureClass get_ClassByName([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
            /// <summary>
            /// A read-only flag whose getter carries InternalCall. Its name pairs it with
            /// AlterSpatialReference.
            /// </summary>
            public virtual extern bool CanAlterSpatialReference { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

            /// <summary>
            /// The new spatial reference crosses as an interface pointer from the Geometry
            /// namespace. The native object applies it.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void AlterSpatialReference([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference);
        
            /// <summary>
            /// A plain bool query, declared as a method rather than a property.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern bool IsBeingEdited();
        
            /// <summary>
            /// The requested lock mode crosses as the integer value of esriSchemaLock.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void ChangeSchemaLock([System.Runtime.InteropServices.InAttribute] ESRI.ArcGIS.Geodatabase.esriSchemaLock schemaLock);
        
            /// <summary>
            /// Returns its result through an out parameter instead of a return value, so the caller
            /// must supply a variable to receive the enumerator.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void GetCurrentSchemaLocks([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumSchemaLockInfo schemaLockInfo);
        
            /// <summary>
            /// tableComponents is a raw int passed through unchanged. Its meaning is defined by the
            /// native implementation.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void Analyze([System.Runtime.InteropServices.InAttribute] int tableComponents);
        
            /// <summary>
            /// Takes an esriMetadataSyncAction value plus an integer interval. Both go in by value.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void Synchronize([System.Runtime.InteropServices.InAttribute] ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [System.Runtime.InteropServices.InAttribute] int interval);
        
            /// <summary>
            /// SeedTimeStamp is typed as object and marshalled as Struct, meaning a COM VARIANT, so
            /// any type the VARIANT marshaller accepts can be passed. traverseRelationships lacks
            /// InAttribute, but as a by-value bool it is still input only.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void EnableArchiving([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet archiveRegistrationInfos, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object SeedTimeStamp, bool traverseRelationships);
        
            /// <summary>
            /// Two by-value flags, so both go in only. Its name pairs it with EnableArchiving.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void DisableArchiving([System.Runtime.InteropServices.InAttribute] bool deleteArchive, [System.Runtime.InteropServices.InAttribute] bool traverseRelationships);
        
            /// <summary>
            /// The storage migration methods all share the same shape: one configuration keyword
            /// string marshalled as a BSTR, with no return value.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void MigrateStorage([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigurationKeyword);
        
            /// <summary>
            /// Same shape as MigrateStorage. It targets the geometry storage entry point.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void MigrateGeometryStorage([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigurationKeyword);
        
            /// <summary>
            /// Same shape as MigrateStorage. It targets the attribute storage entry point.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void MigrateAttributeStorage([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigurationKeyword);
        
            /// <summary>
            /// Same shape as MigrateStorage. It targets the raster storage entry point.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void MigrateRasterStorage([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigurationKeyword);
        
            /// <summary>
            /// A single flag turns versioned registration on or off. Its state can be read back
            /// through IsRegisteredAsVersioned or GetVersionRegistrationInfo.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void RegisterAsVersioned([System.Runtime.InteropServices.InAttribute] bool isVersioned);
        
            /// <summary>
            /// A bool query whose name relates it to the moveEditsToBase argument of
            /// RegisterAsVersioned3.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern bool SupportsMovingEditsToBase();
        
            /// <summary>
            /// Registers with one flag, moveEditsToBase. The flag can be read back as the second
            /// out value of GetVersionRegistrationInfo.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void RegisterAsVersioned3([System.Runtime.InteropServices.InAttribute] bool moveEditsToBase);
        
            /// <summary>
            /// Takes a compressDefault flag. Its name pairs it with RegisterAsVersioned3.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void UnRegisterAsVersioned3([System.Runtime.InteropServices.InAttribute] bool compressDefault);
        
            /// <summary>
            /// Returns two flags through out parameters instead of a return value. Both must be
            /// received into variables.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void GetVersionRegistrationInfo(out bool isRegistered, out bool isMovingEditsToBase);
        
            /// <summary>
            /// ScaleDelta is a ref double with no InAttribute, so it is marshalled both ways. The
            /// caller passes in a value and reads back whatever the native side leaves in the same
            /// variable.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void ScaleDelta(ref double ScaleDelta);
        
            /// <summary>
            /// The point goes in as an interface pointer. tolerance is ref without InAttribute, so
            /// it is marshalled both ways, like ScaleDelta.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void SearchTolerance([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point, ref double tolerance);
        
            /// <summary>
            /// A factory call that returns a new IUtilityNetworkQuery interface pointer and takes
            /// no input.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.Geodatabase.IUtilityNetworkQuery CreateQuery();
        
            /// <summary>
            /// A factory call that returns an ITracer interface pointer and takes no input.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.Geodatabase.ITracer CreateTracer();
        
            /// <summary>
            /// Extent and asynchronous go in. The time stamp, error flag, dirty area count and
            /// fullUpdate flag all come back as out values, so callers must read the outcome from
            /// those variables because the method returns void.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void ValidateNetworkTopology([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [System.Runtime.InteropServices.InAttribute] bool asynchronous, out double TimeStamp, out bool HasErrors, out int dirtyAreasCount, out bool fullUpdate);
        
            /// <summary>
            /// A plain bool query with no input. Its name relates it to the validate methods that
            /// sit around it.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern bool HasValidNetworkTopology();
        
            /// <summary>
            /// The esriIndexUpdateInfo value selects what is asked for. A double time and an int
            /// duration come back through out parameters.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void NetworkTopologyUpdateInfo([System.Runtime.InteropServices.InAttribute] ESRI.ArcGIS.Geodatabase.esriIndexUpdateInfo indexUpdateInfo, out double time, out int duration);
        
            /// <summary>
            /// An indexed accessor marked SpecialName. It takes the same esriIndexUpdateInfo
            /// selector as NetworkTopologyUpdateInfo but returns an IDoubleArray interface.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.CompilerServices.SpecialNameAttribute]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.esriSystem.IDoubleArray get_NetworkTopologyUpdateMoments([System.Runtime.InteropServices.InAttribute] ESRI.ArcGIS.Geodatabase.esriIndexUpdateInfo indexUpdateInfo);
        
            /// <summary>
            /// Extends ValidateNetworkTopology with three more inputs: SelectionSet as an
            /// IIndexedGUIDSets pointer, and the preserveEIDs and respectDAs flags. It returns the
            /// same four out values in the same order.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void ValidateNetworkTopologyEx([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndexedGUIDSets SelectionSet, [System.Runtime.InteropServices.InAttribute] bool asynchronous, [System.Runtime.InteropServices.InAttribute] bool preserveEIDs, [System.Runtime.InteropServices.InAttribute] bool respectDAs, out double TimeStamp, out bool HasErrors, out int dirtyAreasCount, out bool fullUpdate);
        
            /// <summary>
            /// Returns a C# long, which is 64 bits. Each endpoint is described by a network source
            /// ID, a Guid passed by value as a 16-byte struct, and a terminal ID, listed from side
            /// first and then to side. PercentAlong is a double.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern long AddConnectivityAssociation([System.Runtime.InteropServices.InAttribute] ESRI.ArcGIS.Geodatabase.esriUtilityNetworkAssociationType AssociationType, [System.Runtime.InteropServices.InAttribute] int fromNetworkSourceID, [System.Runtime.InteropServices.InAttribute] System.Guid fromGlobalID, [System.Runtime.InteropServices.InAttribute] int FromTerminalID, [System.Runtime.InteropServices.InAttribute] int toNetworkSourceID, [System.Runtime.InteropServices.InAttribute] System.Guid toGlobalID, [System.Runtime.InteropServices.InAttribute] int ToTerminalID, [System.Runtime.InteropServices.InAttribute] double PercentAlong);
        
            /// <summary>
            /// The Guid to assign comes first. Then come the container and content endpoints as
            /// source ID and Guid pairs, and finally the IsContentVisible flag. The result is a
            /// 64-bit long.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern long AddContainmentAssociation([System.Runtime.InteropServices.InAttribute] System.Guid assignGlobalID, [System.Runtime.InteropServices.InAttribute] int containerSourceID, [System.Runtime.InteropServices.InAttribute] System.Guid containerGlobalID, [System.Runtime.InteropServices.InAttribute] int contentSourceID, [System.Runtime.InteropServices.InAttribute] System.Guid contentGlobalID, [System.Runtime.InteropServices.InAttribute] bool IsContentVisible);
        
            /// <summary>
            /// Deletes by association type plus the association's Guid.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void DeleteConnectivityAssociation([System.Runtime.InteropServices.InAttribute] ESRI.ArcGIS.Geodatabase.esriUtilityNetworkAssociationType AssociationType, [System.Runtime.InteropServices.InAttribute] System.Guid associationGlobalID);
        
            /// <summary>
            /// Deletes by Guid alone, with no type argument, unlike the connectivity variant.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void DeleteContainmentAssociation([System.Runtime.InteropServices.InAttribute] System.Guid associationGlobalID);
        
            /// <summary>
            /// Takes GlobalIDs as an IStringArray of strings, not as Guid values, and deletes the
            /// whole set in one call.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void DeleteAssociations([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray GlobalIDs);
        
            /// <summary>
            /// Extent, the three include flags, maxGeometryCount and OutputSpatialReference go in.
            /// maxCountExceeded and the Associations array come back as out values, and the flag
            /// tells the caller whether the count limit was reached.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void SynthesizeAssociationGeometries([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [System.Runtime.InteropServices.InAttribute] bool includeConnectivity, [System.Runtime.InteropServices.InAttribute] bool includeAttachments, [System.Runtime.InteropServices.InAttribute] bool includeContainment, [System.Runtime.InteropServices.InAttribute] int maxGeometryCount, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference OutputSpatialReference, out bool maxCountExceeded, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray Associations);
        
            /// <summary>
            /// Names the association by Guid. The attribute values go in as an IPropertySet
            /// interface pointer.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void UpdateAssociation([System.Runtime.InteropServices.InAttribute] System.Guid associationGlobalID, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet attributeValuesPropertySet);
        
            /// <summary>
            /// Takes four input arrays (source IDs, global IDs as strings, terminal IDs and
            /// association types) plus isReturningDeletes. The matches come back through the single
            /// out IArray.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void QueryAssociations([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray sourceIDArray, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray globalIDArray, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray TerminalID, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray associationTypeArray, [System.Runtime.InteropServices.InAttribute] bool isReturningDeletes, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray associationArray);
        
            /// <summary>
            /// The same three identifying arrays as QueryAssociations go in, along with traversal
            /// type, direction, dirty and error filters, isStoppingAtFirstSpatial and maxDepth.
            /// Three out values return: the associations, the output source IDs and the output
            /// global IDs as strings.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void TraverseAssociations([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray sourceIDArray, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray globalIDArray, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray TerminalID, [System.Runtime.InteropServices.InAttribute] ESRI.ArcGIS.Geodatabase.esriAssociationTraversalType traversalType, [System.Runtime.InteropServices.InAttribute] ESRI.ArcGIS.Geodatabase.esriAssociationTraversalDirection traversalDirection, [System.Runtime.InteropServices.InAttribute] ESRI.ArcGIS.Geodatabase.esriAssociationDirtyStatusFilter dirtyFilter, [System.Runtime.InteropServices.InAttribute] ESRI.ArcGIS.Geodatabase.esriAssociationErrorStatusFilter errorFilter, [System.Runtime.InteropServices.InAttribute] bool isStoppingAtFirstSpatial, [System.Runtime.InteropServices.InAttribute] int maxDepth, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray associationArray, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray outputSourceID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray outGlobalIDArray);
        
            /// <summary>
            /// Seven inputs, with Creator and Name first as BSTRs. The trace configuration goes in
            /// as an ITraceConfiguration pointer, and ResultTypes and Tags go in as arrays.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void AddTraceConfiguration([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Creator, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description, [System.Runtime.InteropServices.InAttribute] ESRI.ArcGIS.Geodatabase.esriUtilityNetworkTraceType traceType, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITraceConfiguration TraceConfiguration, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray ResultTypes, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray Tags);
        
            /// <summary>
            /// Names its target by the Creator and Name pair, the same two values that
            /// AddTraceConfiguration receives first.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void DeleteTraceConfigurationByCreatorAndName([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Creator, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
            /// <summary>
            /// Deletes by a string array of global IDs, a different key from the creator and name
            /// pair.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void DeleteTraceConfigurations([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pGlobalIDs);
        
            /// <summary>
            /// Names its target by a Guid. It then takes the same Name, Description, trace type,
            /// configuration, ResultTypes and Tags inputs as AddTraceConfiguration, leaving out
            /// Creator.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void AlterTraceConfiguration([System.Runtime.InteropServices.InAttribute] System.Guid GlobalID, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description, [System.Runtime.InteropServices.InAttribute] ESRI.ArcGIS.Geodatabase.esriUtilityNetworkTraceType traceType, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITraceConfiguration TraceConfiguration, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray ResultTypes, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray Tags);
        
            /// <summary>
            /// Takes four input string arrays: GlobalIDs, creators, Names and Tags. It returns ten
            /// out values (creators, names, descriptions, trace types, configurations, result
            /// types, minimum starting points, creation dates, tags and global IDs), so callers
            /// must supply a variable for each one.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void TraceConfigurations([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray GlobalIDs, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray creators, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray Names, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray Tags, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray creatorsRetVal, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray namesRetVal, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppDescriptionsRetVal, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray ppTraceTypesRetVal, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray traceConfigurationsRetVal, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray resultTypesRetVal, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray minimumStartingPointsRetVal, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray creationDates, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray tagsRetVal, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray returnGlobalIDsRetVal);
        
            /// <summary>
            /// Returns its result through a single out IArray and takes no input.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void Rules([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray Rules);
        
            /// <summary>
            /// One int RuleID goes in. Thirteen BSTR strings come back: three groups of network
            /// source, asset group, asset type and terminal names, numbered 1 to 3, followed by
            /// CreationDate, which arrives as a string rather than a date type.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void RuleDescription([System.Runtime.InteropServices.InAttribute] int RuleID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string networkSourceName1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string assetGroupName1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string assetTypeName1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string terminalName1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string networkSourceName2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string assetGroupName2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string assetTypeName2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string terminalName2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string networkSourceName3, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string assetGroupName3, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string assetTypeName3, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string terminalName3, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string CreationDate);
        
            /// <summary>
            /// Same shape as AddContainmentAssociation without the visibility flag. It takes the
            /// Guid to assign, then the structure and attachment source ID and Guid pairs, and
            /// returns a 64-bit long.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern long AddStructuralAttachmentAssociation([System.Runtime.InteropServices.InAttribute] System.Guid assignGlobalID, [System.Runtime.InteropServices.InAttribute] int structureSourceID, [System.Runtime.InteropServices.InAttribute] System.Guid structureGlobalID, [System.Runtime.InteropServices.InAttribute] int attachmentSourceID, [System.Runtime.InteropServices.InAttribute] System.Guid attachmentGlobalID);
        
            /// <summary>
            /// Deletes by association Guid alone, mirroring DeleteContainmentAssociation.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void DeleteStructuralAttachmentAssociation([System.Runtime.InteropServices.InAttribute] System.Guid associationGlobalID);
        
            /// <summary>
            /// Sets visibility for one association Guid to the given flag.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void SetContentVisibility([System.Runtime.InteropServices.InAttribute] System.Guid associationGlobalID, [System.Runtime.InteropServices.InAttribute] bool makeVisible);
        
            /// <summary>
            /// Takes a string array of association global IDs with no target value, unlike
            /// SetContentVisibility, which sets an explicit state per association.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void InvertContentVisibility([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray associationGlobalIDs);
        
            /// <summary>
            /// A factory call that returns an IUNSubnetworkManager interface pointer and takes no
            /// input.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            public virtual extern ESRI.ArcGIS.Geodatabase.IUNSubnetworkManager CreateSubnetworkManager();
        
            /// <summary>
            /// The controller is identified by network source ID, feature Guid and terminal ID.
            /// Five BSTR strings follow: controller name, subnetwork name, tier name, description
            /// and notes. The result is a 64-bit long.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern long EnableSubnetworkController([System.Runtime.InteropServices.InAttribute] int NetworkSourceID, [System.Runtime.InteropServices.InAttribute] System.Guid featureGlobalID, [System.Runtime.InteropServices.InAttribute] int TerminalID, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string subnetworkControllerName, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SubnetworkName, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string TierName, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description, [System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string notes);
        
            /// <summary>
            /// Identifies the controller by the same source, Guid and terminal triple used when
            /// enabling it. The first argument is named SourceID here.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void DisableSubnetworkController([System.Runtime.InteropServices.InAttribute] int SourceID, [System.Runtime.InteropServices.InAttribute] System.Guid featureGlobalID, [System.Runtime.InteropServices.InAttribute] int TerminalID);
        
            /// <summary>
            /// Deletes by a string array of global IDs rather than by the triple used in
            /// DisableSubnetworkController.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void DeleteSubnetworkControllers([System.Runtime.InteropServices.InAttribute] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray GlobalIDs);

            // IDatasetComponent2 members, as callers in other parts implement them.
            extern ESRI.ArcGIS.Geodatabase.IDEDataset IDatasetComponent2.DataElement { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
            /// <summary>
            /// Explicit implementation, so it is visible only through an IDatasetComponent2
            /// reference. The parent comes back as an IDataset interface pointer.
            /// </summary>
            extern ESRI.ArcGIS.Geodatabase.IDataset IDatasetComponent2.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
            /// <summary>
            /// Returns a plain int ID, also reachable only through IDatasetComponent2.
            /// </summary>
            extern int IDatasetComponent2.ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
            // IGeoDataset members, as callers in other parts implement them.
            extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
            /// <summary>
            /// Explicit IGeoDataset member. The envelope comes back as a COM interface pointer,
            /// alongside SpatialReference.
            /// </summary>
            extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

            // IDataset members, as the interface declares them.
            extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Geodatabase.IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

            // IDataset members, as the interface declares them.
            extern string ESRI.ArcGIS.Geodatabase.IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
            /// <summary>
            /// The full name comes back as an IName interface from the esriSystem namespace.
            /// </summary>
            extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Geodatabase.IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
            /// <summary>
            /// Declared with the short type name IWorkspace and without MarshalAs. It is still an
            /// explicit IDataset member, reachable only through that interface.
            /// </summary>
            extern IWorkspace IDataset.Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
            /// <summary>
            /// Has no MarshalAs attribute on its getter, unlike Name, and relies on default string
            /// marshalling.
            /// </summary>
            extern string IDataset.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Explicit IFeatureClassContainer member that returns an enumerator. ClassCount and
        /// get_Class offer indexed access.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumFeatureClass ESRI.ArcGIS.Geodatabase.IFeatureClassContainer.Classes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
            /// <summary>
            /// Public and virtual, so callers can read it from the class type directly. It reports
            /// the registration state set by the RegisterAsVersioned methods.
            /// </summary>
            public virtual extern bool IsRegisteredAsVersioned { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The only public member with both a getter and a setter. The property set crosses as an
        /// interface pointer in both directions, and the setter's value is marked In.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// A read-only count forwarded natively. It sits next to the indexed get_Class accessor.
        /// </summary>
        public virtual extern int ClassCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Unlike get_ClassByID, this has no SpecialName attribute, so it is a plain method taking
        /// an int Index. What happens for an out-of-range index is decided natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] public virtual extern IFeatureClass get_Class(int Index);
        /// <summary>
        /// A read-only flag. Nothing on the managed side ties it to any undo operation.
        /// </summary>
        public virtual extern bool CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// A read-only flag forwarded natively. It is separate from the IsBeingEdited method.
        /// </summary>
        public virtual extern bool CanEdit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// A read-only flag forwarded natively, paired by name with CanUndo.
        /// </summary>
        public virtual extern bool CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
