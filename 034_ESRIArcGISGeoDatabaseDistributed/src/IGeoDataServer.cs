// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    /// <summary>
    /// A COM interface for extracting data, creating replicas, exporting and importing replica data
    /// changes, acknowledgements and schema, paging table queries, and listing replicas. It derives
    /// from IUnknown, so each member is a vtable slot in declaration order, and reordering,
    /// inserting or removing members breaks every later call. PreserveSig is not set, so a failing
    /// HRESULT is thrown as an exception and each declared return value is the hidden out
    /// parameter.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D778F2D2-EB81-4DD5-B424-9A8A8277FE7A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeoDataServer
    {
        /// <summary>
        /// Takes a version name, a replica description, export options and a transport type, and
        /// returns the result as IGDSData.
        /// </summary>
        IGDSData ExtractData([In, MarshalAs(UnmanagedType.BStr)] string versionName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaDescription replicaDesc, [In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions options, [In] esriGDSTransportType TransportType);

        /// <summary>
        /// Adds a parent version, a replica name and replica options to ExtractData's inputs;
        /// exportOptions comes after repOptions.
        /// </summary>
        IGDSData CreateReplica([In, MarshalAs(UnmanagedType.BStr)] string parentVersion, [In, MarshalAs(UnmanagedType.BStr)] string ReplicaName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaDescription replicaDesc, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaOptions repOptions, [In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions exportOptions, [In] esriGDSTransportType TransportType);

        /// <summary>
        /// Takes a set of replica datasets and returns a set of the same type.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets ExpandReplicaDatasets([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets repDatasets);

        /// <summary>
        /// Returns nothing, so a failure shows only as an exception.
        /// </summary>
        void ImportData([In, MarshalAs(UnmanagedType.Interface)] IGDSData pData, [In] esriGDSImportFormat fmt);

        /// <summary>
        /// Returns IGDSData, the type that ImportReplicaDataChanges takes as Data; switchRole and
        /// generationsToExport are passed through as given.
        /// </summary>
        IGDSData ExportReplicaDataChanges([In, MarshalAs(UnmanagedType.BStr)] string ReplicaName, [In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions options, [In] esriGDSTransportType TransportType, [In] esriExportGenerationsOption generationsToExport, [In] bool switchRole);

        /// <summary>
        /// Takes the same inputs as ExportReplicaDataChanges, except that it uses a re-export
        /// generations option and has no switchRole.
        /// </summary>
        IGDSData ReExportReplicaDataChanges([In, MarshalAs(UnmanagedType.BStr)] string ReplicaName, [In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions options, [In] esriGDSTransportType TransportType, [In] esriReExportGenerationsOption gensToExport);

        /// <summary>
        /// Returns a bool, with the reconcile policy and columnLevel forwarded unchanged.
        /// </summary>
        bool ImportReplicaDataChanges([In] esriGDSReplicaImportSource sourceType, [In] ESRI.ArcGIS.Geodatabase.esriReplicaReconcilePolicyType reconcilePolicy, [In] bool columnLevel, [In, MarshalAs(UnmanagedType.Interface)] IGDSData Data);

        IGDSData ExportAcknowledgement([In, MarshalAs(UnmanagedType.BStr)] string ReplicaName, [In] esriGDSTransportType TransportType);

        /// <summary>
        /// Takes the IGDSData form that ExportAcknowledgement returns.
        /// </summary>
        void ImportAcknowledgement([In, MarshalAs(UnmanagedType.Interface)] IGDSData Data);

        void UnregisterReplica([In, MarshalAs(UnmanagedType.BStr)] string ReplicaName);

        /// <summary>
        /// Returns the first portion, bounded by queryRange.
        /// </summary>
        IGDSQueryResultPortion TableSearch([In, MarshalAs(UnmanagedType.BStr)] string versionName, [In, MarshalAs(UnmanagedType.BStr)] string tableName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter queryFilter, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IResultPortionInfo queryRange);

        /// <summary>
        /// Takes only a desired range, with no table or filter, to fetch a further portion.
        /// </summary>
        IGDSQueryResultPortion GetNextResultPortion([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IResultPortionInfo desiredRange);

        IGDSData ExportReplicaSchema([In, MarshalAs(UnmanagedType.BStr)] string ReplicaName, [In] esriGDSTransportType TransportType);

        /// <summary>
        /// Takes a schema document as IGDSData and returns the comparison as IGDSData.
        /// </summary>
        IGDSData CompareReplicaSchema([In, MarshalAs(UnmanagedType.Interface)] IGDSData relativeReplicaSchemaDoc, [In] esriGDSTransportType TransportType);

        void ImportReplicaSchemaChanges([In, MarshalAs(UnmanagedType.Interface)] IGDSData schemaChangesDoc);

        /// <summary>
        /// A read-only property, so it has one getter slot, the last in the vtable.
        /// </summary>
        IGPReplicas Replicas { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}

