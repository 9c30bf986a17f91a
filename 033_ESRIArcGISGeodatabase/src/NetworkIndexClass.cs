namespace ESRI.ArcGIS.Geodatabase
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Network index coclass that implements eight interfaces in one object. Declaration order
    /// follows the interface order, because InternalCall binding relies on matching COM slots.
    /// Element IDs are 64-bit (long) throughout, so callers must not narrow them to int.
    /// DeleteByEIDs, AddIDsToIDCacheGUID and similar methods take a ref to the first element plus a
    /// count. The caller must pass the first item of a contiguous array holding at least that many
    /// elements, or the native code reads past it.
    /// </summary>
    [ComImport()]
    [Guid("0CA2AB6E-DB1F-4D30-BAEB-73D836259B2E")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NetworkIndexClass : ESRI.ArcGIS.Geodatabase.NetworkIndex, ESRI.ArcGIS.Geodatabase.INetworkIndex, ESRI.ArcGIS.Geodatabase.INetworkIndexTopology, ESRI.ArcGIS.Geodatabase.INetworkIndexTopologyEdit, ESRI.ArcGIS.Geodatabase.INetworkIndexAssociation, ESRI.ArcGIS.Geodatabase.INetworkIndexAssociationEdit, ESRI.ArcGIS.Geodatabase.INetworkIndexCache, ESRI.ArcGIS.Geodatabase.INetworkIndexWeight
    {
        
        // Method Signature: IForwardStar CreateForwardStar([In] System.Boolean honorState, [In] [MarshalAs(UnmanagedType.Interface)] INetWeight JunctionWeight, [In] [MarshalAs(UnmanagedType.Interface)] INetWeight FromToEdgeWeight, [In] [MarshalAs(UnmanagedType.Interface)] INetWeight ToFromEdgeWeight, [In] [MarshalAs(UnmanagedType.Interface)] INetWeight turnWeight)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IForwardStar CreateForwardStar([In()] bool honorState, [In()] [MarshalAs(UnmanagedType.Interface)] INetWeight JunctionWeight, [In()] [MarshalAs(UnmanagedType.Interface)] INetWeight FromToEdgeWeight, [In()] [MarshalAs(UnmanagedType.Interface)] INetWeight ToFromEdgeWeight, [In()] [MarshalAs(UnmanagedType.Interface)] INetWeight turnWeight);

        // Method Signature: IEnumNetEID CreateNetBrowser([In] esriElementType ElementType)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumNetEID CreateNetBrowser([In()] esriElementType ElementType);
        
        // Method Signature: void Initialize([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pConnectionProperties, [In] [MarshalAs(UnmanagedType.BStr)] string tablePrefix)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pConnectionProperties, [In()] [MarshalAs(UnmanagedType.BStr)] string tablePrefix);
        
        // Method Signature: void Open([In] esriNetworkAccess networkAccess)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Open([In()] ESRI.ArcGIS.Geodatabase.esriNetworkAccess networkAccess);
        
        // Method Signature: void Close()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        
        // Method Signature: void Flush()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Flush();
        
        // Method Signature: void Rehydrate()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Rehydrate();
        
        // Method Signature: void CreateTableIndexes()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CreateTableIndexes();
        
        // Method Signature: void DropTableIndexes()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DropTableIndexes();
        
        // Method Signature: void PurgeElements()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void PurgeElements();
        
        // Method Signature: void PurgeAssociationsElements()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void PurgeAssociationsElements();
        
        // Method Signature: void DeleteIndex()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteIndex();
        
        // Method Signature: void GetFromToJunctionEIDs([In] System.Int64 edgeEID, out System.Int64 FromJunctionEID, out System.Int64 ToJunctionEID)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetFromToJunctionEIDs([In()] long edgeEID, out long FromJunctionEID, out long ToJunctionEID);
        
        // Method Signature: void FindAdjacent([In] System.Int64 junctionEID, [In] System.Boolean traversabilityBased, [MarshalAs(UnmanagedType.Struct)] out object adjacentEdges, [MarshalAs(UnmanagedType.Struct)] out object adjacentJunctions, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongLongArray currentJunctionWeightIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IVariantArray currentJunctionWeightValues, out ESRI.ArcGIS.Geodatabase.esriJunctionConnectivityStatus junctionConnectivityStatus, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray edgeWeightIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray edgeWeightValues)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void FindAdjacent([In()] long junctionEID, [In()] bool traversabilityBased, [MarshalAs(UnmanagedType.Struct)] out object adjacentEdges, [MarshalAs(UnmanagedType.Struct)] out object adjacentJunctions, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongLongArray currentJunctionWeightIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IVariantArray currentJunctionWeightValues, out ESRI.ArcGIS.Geodatabase.esriJunctionConnectivityStatus junctionConnectivityStatus, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray edgeWeightIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray edgeWeightValues);
        
        // Method Signature: void DeleteByEID([In] System.Int64 EID, [In] esriElementType element_type)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteByEID([In()] long EID, [In()] esriElementType element_type);
        
        // Method Signature: void DeleteByEIDs([In] esriElementType ElementType, [In] System.Int32 ElementCount, [In] ref System.Int64 elementEIDs)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteByEIDs([In()] esriElementType ElementType, [In()] int ElementCount, [In()] ref long elementEIDs);
        
        // Method Signature: void GetContainers([In] System.Int64 EID, [In] esriElementType Type, [MarshalAs(UnmanagedType.Struct)] out object containerEIDs, [MarshalAs(UnmanagedType.Struct)] out object containerElementTypes)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetContainers([In()] long EID, [In()] esriElementType Type, [MarshalAs(UnmanagedType.Struct)] out object containerEIDs, [MarshalAs(UnmanagedType.Struct)] out object containerElementTypes);
        
        // Method Signature: void GetContents([In] System.Int64 EID, [In] esriElementType Type, [MarshalAs(UnmanagedType.Struct)] out object contentEIDs, [MarshalAs(UnmanagedType.Struct)] out object contentElementTypes)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetContents([In()] long EID, [In()] esriElementType Type, [MarshalAs(UnmanagedType.Struct)] out object contentEIDs, [MarshalAs(UnmanagedType.Struct)] out object contentElementTypes);
        
        // Method Signature: void GetStructures([In] System.Int64 EID, [In] esriElementType Type, [MarshalAs(UnmanagedType.Struct)] out object structureEIDs, [MarshalAs(UnmanagedType.Struct)] out object structureElementTypes)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetStructures([In()] long EID, [In()] esriElementType Type, [MarshalAs(UnmanagedType.Struct)] out object structureEIDs, [MarshalAs(UnmanagedType.Struct)] out object structureElementTypes);
        
        // Method Signature: void GetDevices([In] System.Int64 EID, [In] esriElementType Type, [MarshalAs(UnmanagedType.Struct)] out object deviceEIDs, [MarshalAs(UnmanagedType.Struct)] out object deviceTypes)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetDevices([In()] long EID, [In()] esriElementType Type, [MarshalAs(UnmanagedType.Struct)] out object deviceEIDs, [MarshalAs(UnmanagedType.Struct)] out object deviceTypes);
        
        // Method Signature: System.Int64 AddContainment([In] System.Int32 SourceID, [In] System.Guid SourceOID, [In] System.Int64 containerEID, [In] esriElementType containerType, [In] System.Int64 contentEID, [In] esriElementType ContentType)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern long AddContainment([In()] int SourceID, [In()] System.Guid SourceOID, [In()] long containerEID, [In()] esriElementType containerType, [In()] long contentEID, [In()] esriElementType ContentType);
        
        // Method Signature: System.Int64 AddAttachment([In] System.Int32 SourceID, [In] System.Guid SourceOID, [In] System.Int64 structureEID, [In] esriElementType structureType, [In] System.Int64 deviceEID, [In] esriElementType deviceType)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern long AddAttachment([In()] int SourceID, [In()] System.Guid SourceOID, [In()] long structureEID, [In()] esriElementType structureType, [In()] long deviceEID, [In()] esriElementType deviceType);
        
        // Method Signature: void ClearIDCache()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ClearIDCache();
        
        // Method Signature: void AddEIDToIDCache([In] System.Int64 EID, [In] esriElementType ElementType)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddEIDToIDCache([In()] long EID, [In()] esriElementType ElementType);
        
        // Method Signature: void AddIDsToIDCacheGUID([In] System.Int32 UserClassID, [In] System.Int32 Count, [In] ref System.Guid IDs)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddIDsToIDCacheGUID([In()] int UserClassID, [In()] int Count, [In()] ref System.Guid IDs);
        
        // Method Signature: void AddIDsToIDCacheByUserClassID([In] System.Int32 UserClassID)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddIDsToIDCacheByUserClassID([In()] int UserClassID);
        
        // Method Signature: void ResetStatistics()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ResetStatistics();
        
        // Method Signature: System.String GetStatistics()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStatistics();
        
        // Method Signature: System.Int32 GetMaxWeightID()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetMaxWeightID();
        
        // Method Signature: System.Int32 AddWeight([In] esriWeightType networkWeightType, [In] esriElementType ElementType, [In] System.Int32 BitPosition, [In] System.Int32 Length, [In] System.Boolean IsNullable)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int AddWeight([In()] esriWeightType networkWeightType, [In()] esriElementType ElementType, [In()] int BitPosition, [In()] int Length, [In()] bool IsNullable);
        
        // Method Signature: void DeleteWeight([In] System.Int32 WeightID)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteWeight([In()] int WeightID);
        
        // Method Signature: System.Object GetWeightValue([In] System.Int64 EID, [In] esriElementType ElementType, [In] System.Int32 WeightID)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetWeightValue([In()] long EID, [In()] esriElementType ElementType, [In()] int WeightID);
        
        // Method Signature: void SetWeightValue([In] System.Int64 EID, [In] esriElementType ElementType, [In] System.Int32 WeightID, [In] [MarshalAs(UnmanagedType.Struct)] object weightValue)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetWeightValue([In()] long EID, [In()] esriElementType ElementType, [In()] int WeightID, [In()] [MarshalAs(UnmanagedType.Struct)] object weightValue);
        
        // Method Signature: System.Boolean GetDisabledState([In] System.Int64 EID, [In] esriElementType ElementType)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool GetDisabledState([In()] long EID, [In()] esriElementType ElementType);
    }
}
