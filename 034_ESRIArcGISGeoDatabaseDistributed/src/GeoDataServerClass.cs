// Written from its callers: the creatable server coclass cut down to the interfaces built here (the full copy, out of the build, is in ESRI.ArcGIS.GeoDatabaseDistributedClient.cs).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	/// <summary>
	/// Creatable COM class that exposes a server object through IGeoDataServer and
	/// IGeoDataServerInit. Every member is an extern InternalCall, so the runtime forwards each
	/// call to the native object, marshaling strings as BSTR and objects as COM interface pointers.
	/// ExtractData, CreateReplica and the export methods return IGDSData, the same type that the
	/// import methods and CompareReplicaSchema take, so one call's result can be passed to another.
	/// The Init methods come from IGeoDataServerInit, and enum arguments pass by value as plain
	/// [In] parameters.
	/// </summary>
	[ComImport]
	[Guid("A61F2A53-878A-4703-AB50-50FC0B8FEEEF")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GeoDataServerClass : IGeoDataServer, IGeoDataServerInit
	{
		/// <summary>
		/// ExtractData and CreateReplica both take an IGPReplicaDescription, IGDSExportOptions and
		/// a transport type; CreateReplica also takes a parent version name, a replica name and
		/// IGPReplicaOptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IGDSData ExtractData([In, MarshalAs(UnmanagedType.BStr)] string versionName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaDescription replicaDesc, [In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions options, [In] esriGDSTransportType TransportType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IGDSData CreateReplica([In, MarshalAs(UnmanagedType.BStr)] string parentVersion, [In, MarshalAs(UnmanagedType.BStr)] string ReplicaName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaDescription replicaDesc, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaOptions repOptions, [In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions exportOptions, [In] esriGDSTransportType TransportType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets ExpandReplicaDatasets([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets repDatasets);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportData([In, MarshalAs(UnmanagedType.Interface)] IGDSData pData, [In] esriGDSImportFormat fmt);
		/// <summary>
		/// ExportReplicaDataChanges and ReExportReplicaDataChanges differ in their generations
		/// enum, and only the first takes switchRole, a bool passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IGDSData ExportReplicaDataChanges([In, MarshalAs(UnmanagedType.BStr)] string ReplicaName, [In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions options, [In] esriGDSTransportType TransportType, [In] esriExportGenerationsOption generationsToExport, [In] bool switchRole);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IGDSData ReExportReplicaDataChanges([In, MarshalAs(UnmanagedType.BStr)] string ReplicaName, [In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions options, [In] esriGDSTransportType TransportType, [In] esriReExportGenerationsOption gensToExport);
		/// <summary>
		/// The only member here that returns bool; the IGDSData comes last, after the source type,
		/// the reconcile policy and the columnLevel flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ImportReplicaDataChanges([In] esriGDSReplicaImportSource sourceType, [In] ESRI.ArcGIS.Geodatabase.esriReplicaReconcilePolicyType reconcilePolicy, [In] bool columnLevel, [In, MarshalAs(UnmanagedType.Interface)] IGDSData Data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IGDSData ExportAcknowledgement([In, MarshalAs(UnmanagedType.BStr)] string ReplicaName, [In] esriGDSTransportType TransportType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportAcknowledgement([In, MarshalAs(UnmanagedType.Interface)] IGDSData Data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnregisterReplica([In, MarshalAs(UnmanagedType.BStr)] string ReplicaName);
		/// <summary>
		/// TableSearch and GetNextResultPortion both return IGDSQueryResultPortion and take an
		/// IResultPortionInfo; TableSearch also names the version, the table and an IQueryFilter,
		/// while GetNextResultPortion takes only the desired range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IGDSQueryResultPortion TableSearch([In, MarshalAs(UnmanagedType.BStr)] string versionName, [In, MarshalAs(UnmanagedType.BStr)] string tableName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter queryFilter, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IResultPortionInfo queryRange);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IGDSQueryResultPortion GetNextResultPortion([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IResultPortionInfo desiredRange);
		/// <summary>
		/// ExportReplicaSchema yields an IGDSData that CompareReplicaSchema accepts as
		/// relativeReplicaSchemaDoc, and CompareReplicaSchema's IGDSData result has the type that
		/// ImportReplicaSchemaChanges takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IGDSData ExportReplicaSchema([In, MarshalAs(UnmanagedType.BStr)] string ReplicaName, [In] esriGDSTransportType TransportType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IGDSData CompareReplicaSchema([In, MarshalAs(UnmanagedType.Interface)] IGDSData relativeReplicaSchemaDoc, [In] esriGDSTransportType TransportType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportReplicaSchemaChanges([In, MarshalAs(UnmanagedType.Interface)] IGDSData schemaChangesDoc);
		/// <summary>
		/// Read-only property: only a getter is declared, and its InternalCall and interface
		/// marshaling attributes sit on the accessor itself rather than on the property.
		/// </summary>
		public virtual extern IGPReplicas Replicas { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// Each of the four Init methods takes a single argument: a path string, a file string, a
		/// connection string or an IWorkspace interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitFromMap([In, MarshalAs(UnmanagedType.BStr)] string filePath);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitFromFile([In, MarshalAs(UnmanagedType.BStr)] string file);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitFromConnectionString([In, MarshalAs(UnmanagedType.BStr)] string connectionString);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitWithWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace);
	}
}
