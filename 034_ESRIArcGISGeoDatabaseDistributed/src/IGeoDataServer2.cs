/*
 * Declares a COM interface that extends IGeoDataServer with replica, version, extract and
 * paged-query operations, each implemented in unmanaged code and reached through the interop
 * wrapper. Several members pair up by type: an IGDSData returned by an export call is the type
 * that the matching import or compare call accepts. That lets export, compare and import steps be
 * chained in that order. TableSearch and GetNextResultPortion both return IGDSQueryResultPortion
 * objects, so results can be fetched one portion at a time. Strings cross the boundary as BSTRs
 * and object arguments as interface pointers.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// The Guid must match the native interface's IID. Because the interface is
    /// InterfaceIsIUnknown, calls are bound by declaration order, not by name or DispId. Reordering
    /// or inserting members below shifts every later slot and routes calls to the wrong native
    /// method.
    /// </summary>
    [Guid("5906A736-62ED-4fb6-B84F-191131DFAB07"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IGeoDataServer2 : IGeoDataServer
    {
        /// <summary>
        /// MaxRecordCount and the other read-only properties carry DispIds for late-bound callers,
        /// but calls made through this wrapper use the declaration-order slots instead.
        /// </summary>
        [DispId(0x60010000)]
        int MaxRecordCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IndexerName makes this indexer visible as DataElements to languages that call it by
        /// name, while C# callers index the wrapper directly with an IDEBrowseOptions argument.
        /// </summary>
        [DispId(0x60010001), IndexerName("DataElements")]
        IDataElements this[[In, MarshalAs(UnmanagedType.Interface)] IDEBrowseOptions pBrowseOptions] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010002)]
        IGPVersionInfos Versions { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010003)]
        IGPReplicas Replicas { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010004)]
        string DefaultWorkingVersion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010005)]
        esriWorkspaceType WrappedWorkspaceType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGDSData ExtractData([In, MarshalAs(UnmanagedType.BStr)] string versionName, [In, MarshalAs(UnmanagedType.Interface)] IGPReplicaDescription replicaDesc, [In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions options, [In] esriGDSTransportType TransportType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGDSData CreateReplica([In, MarshalAs(UnmanagedType.BStr)] string parentVersion, [In, MarshalAs(UnmanagedType.BStr)] string ReplicaName, [In, MarshalAs(UnmanagedType.Interface)] IGPReplicaDescription replicaDesc, [In, MarshalAs(UnmanagedType.Interface)] IGPReplicaOptions repOptions, [In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions exportOptions, [In] esriGDSTransportType TransportType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets ExpandReplicaDatasets([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets repDatasets);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImportData([In, MarshalAs(UnmanagedType.Interface)] IGDSData pData, [In] esriGDSImportFormat fmt);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGDSData ExportReplicaDataChanges([In, MarshalAs(UnmanagedType.BStr)] string ReplicaName, [In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions options, [In] esriGDSTransportType TransportType, [In] esriExportGenerationsOption generationsToExport, [In] bool switchRole);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGDSData ReExportReplicaDataChanges([In, MarshalAs(UnmanagedType.BStr)] string ReplicaName, [In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions options, [In] esriGDSTransportType TransportType, [In] esriReExportGenerationsOption gensToExport);
        /// <summary>
        /// The bool parameters and the bool result have no MarshalAs override, so they use the
        /// default COM interop marshalling, VARIANT_BOOL. The IGDSData passed here has the same
        /// type that ExportReplicaDataChanges and ReExportReplicaDataChanges return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ImportReplicaDataChanges([In] esriGDSReplicaImportSource sourceType, [In] esriReplicaReconcilePolicyType reconcilePolicy, [In] bool columnLevel, [In, MarshalAs(UnmanagedType.Interface)] IGDSData Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGDSData ExportAcknowledgement([In, MarshalAs(UnmanagedType.BStr)] string ReplicaName, [In] esriGDSTransportType TransportType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImportAcknowledgement([In, MarshalAs(UnmanagedType.Interface)] IGDSData Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterReplica([In, MarshalAs(UnmanagedType.BStr)] string ReplicaName);
        /// <summary>
        /// Starts a query on one named table in a named version, with the IResultPortionInfo
        /// argument describing the range wanted. GetNextResultPortion takes another range to
        /// request a further portion of the same kind of result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGDSQueryResultPortion TableSearch([In, MarshalAs(UnmanagedType.BStr)] string versionName, [In, MarshalAs(UnmanagedType.BStr)] string tableName, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilter, [In, MarshalAs(UnmanagedType.Interface)] IResultPortionInfo queryRange);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGDSQueryResultPortion GetNextResultPortion([In, MarshalAs(UnmanagedType.Interface)] IResultPortionInfo desiredRange);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGDSData ExportReplicaSchema([In, MarshalAs(UnmanagedType.BStr)] string ReplicaName, [In] esriGDSTransportType TransportType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGDSData CompareReplicaSchema([In, MarshalAs(UnmanagedType.Interface)] IGDSData relativeReplicaSchemaDoc, [In] esriGDSTransportType TransportType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImportReplicaSchemaChanges([In, MarshalAs(UnmanagedType.Interface)] IGDSData schemaChangesDoc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets ExpandReplicaDatasets2([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets GPReplicaDatasets, [In, MarshalAs(UnmanagedType.Interface)] IGPReplicaOptions ReplicaOptions);
        /// <summary>
        /// SpecialName with the get_ prefix exposes the native parameterized Replica property as an
        /// ordinary method, because C# has no named indexed properties. Callers pass a replica name
        /// and get back an IGPReplica.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGPReplica get_Replica([In, MarshalAs(UnmanagedType.BStr)] string ReplicaName);
    }
}
