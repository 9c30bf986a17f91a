/*
 * Declares two COM-imported classes. Every member is extern, so the runtime's COM interop forwards
 * each call to the native coclass named by the Guid attribute, and no managed body runs. The first
 * class exposes IConfigurationFactory2 and ILogSupport entry points that take a server-object
 * admin and a property set. The second exposes replica, export, import, schema and paged
 * table-search operations through IGeoDataServer, IGeoDataServer2 and the AGS server-object
 * interfaces. Many of these calls return or accept IGDSData, so an export result has the same type
 * an import call takes. Strings are marshaled as BSTRs and objects as interface pointers.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{

using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Server;


/// <summary>
/// ComImport makes new on this class ask COM to create the coclass with this Guid.
/// ClassInterfaceType.None means no class interface is generated, so callers reach the members
/// through the implemented interfaces. FCanCreate marks the coclass as creatable.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("7D7DDCAA-3F9C-4290-9351-3B8EBCEF9C65")]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class GeoDataServerConfigurationFactoryClass : GeoDataServerConfigurationFactory, IConfigurationFactory2, ESRI.ArcGIS.esriSystem.ILogSupport
{
	/// <summary>
	/// Both arguments cross as COM interface pointers, and the property set that comes back is
	/// produced by the native object.
	/// </summary>
	public virtual extern IPropertySet OnAdd([In, MarshalAs(UnmanagedType.Interface)]IServerObjectAdmin pAdmin, [In, MarshalAs(UnmanagedType.Interface)]IPropertySet pProps);
	/// <summary>
	/// OnRemove passes nothing to the native side, while OnRemoveEx below passes the admin and
	/// property set; the two removal entries differ only in what they are given.
	/// </summary>
	public virtual extern void OnRemove();
	public virtual extern void OnStart([In, MarshalAs(UnmanagedType.Interface)]IServerObjectAdmin pAdmin, [In, MarshalAs(UnmanagedType.Interface)]IPropertySet props);
	public virtual extern void OnStop([In, MarshalAs(UnmanagedType.Interface)]IServerObjectAdmin pAdmin, [In, MarshalAs(UnmanagedType.Interface)]IPropertySet props);
	/// <summary>
	/// BeforeStart, BeforeStop, OnStart and OnStop share one signature, and this declaration
	/// enforces no order among them.
	/// </summary>
	public virtual extern void BeforeStart([In, MarshalAs(UnmanagedType.Interface)]IServerObjectAdmin pAdmin, [In, MarshalAs(UnmanagedType.Interface)]IPropertySet props);
	public virtual extern void BeforeStop([In, MarshalAs(UnmanagedType.Interface)]IServerObjectAdmin pAdmin, [In, MarshalAs(UnmanagedType.Interface)]IPropertySet props);
	public virtual extern void OnRemoveEx([In, MarshalAs(UnmanagedType.Interface)]IServerObjectAdmin pAdmin, [In, MarshalAs(UnmanagedType.Interface)]IPropertySet props);
	/// <summary>
	/// Hands the native object an ILog interface pointer.
	/// </summary>
	public virtual extern void InitLogging([In, MarshalAs(UnmanagedType.Interface)]ILog Log);
}
}

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{

using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GISClient;

/// <summary>
/// Same COM-import pattern as the factory class. A reference typed as this class exposes the public
/// virtual members, while the IGeoDataServer2 members declared without public are reachable only
/// through an IGeoDataServer2 reference.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("74F9A30C-D127-4880-88B9-D79DE091B8A6")]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class GeoDataServerIPClass : GeoDataServerIP, ESRI.ArcGIS.GISClient.IAGSServerObject, ESRI.ArcGIS.GISClient.IAGSServerObject2, IGeoDataServer, IGeoDataServer2
{
	/// <summary>
	/// Getter in method form that returns the IName held by the native object.
	/// </summary>
	public virtual extern IName get_FullName();
	/// <summary>
	/// Both the setter and the getter forward to the native object. The unit of the value is not
	/// stated here.
	/// </summary>
	public virtual extern int HttpTimeout { set; get; }
	/// <summary>
	/// Public version of ExtractData. The explicit IGeoDataServer2 version further down has the
	/// same signature, and a call made through an IGeoDataServer2 reference goes there instead.
	/// </summary>
	public virtual extern IGDSData ExtractData([In, MarshalAs(UnmanagedType.BStr)]string versionName, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IGPReplicaDescription replicaDesc, [In, MarshalAs(UnmanagedType.Interface)]IGDSExportOptions options, [In]esriGDSTransportType TransportType);
	public virtual extern IGDSData CreateReplica([In, MarshalAs(UnmanagedType.BStr)]string parentVersion, [In, MarshalAs(UnmanagedType.BStr)]string ReplicaName, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IGPReplicaDescription replicaDesc, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IGPReplicaOptions repOptions, [In, MarshalAs(UnmanagedType.Interface)]IGDSExportOptions exportOptions, [In]esriGDSTransportType TransportType);
	public virtual extern ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets ExpandReplicaDatasets([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets repDatasets);
	public virtual extern void ImportData([In, MarshalAs(UnmanagedType.Interface)]IGDSData pData, [In]esriGDSImportFormat fmt);
	/// <summary>
	/// switchRole and generationsToExport are passed straight through as a bool and an enum. The
	/// IGDSData result is the same type that ImportReplicaDataChanges accepts.
	/// </summary>
	public virtual extern IGDSData ExportReplicaDataChanges([In, MarshalAs(UnmanagedType.BStr)]string ReplicaName, [In, MarshalAs(UnmanagedType.Interface)]IGDSExportOptions options, [In]esriGDSTransportType TransportType, [In]esriExportGenerationsOption generationsToExport, [In]bool switchRole);
	/// <summary>
	/// Differs from ExportReplicaDataChanges in taking an esriReExportGenerationsOption and no
	/// switchRole flag.
	/// </summary>
	public virtual extern IGDSData ReExportReplicaDataChanges([In, MarshalAs(UnmanagedType.BStr)]string ReplicaName, [In, MarshalAs(UnmanagedType.Interface)]IGDSExportOptions options, [In]esriGDSTransportType TransportType, [In]esriReExportGenerationsOption gensToExport);
	/// <summary>
	/// The bool result comes from the native call. The reconcile policy and columnLevel flag choose
	/// how the incoming IGDSData is applied.
	/// </summary>
	public virtual extern bool ImportReplicaDataChanges([In]esriGDSReplicaImportSource sourceType, [In]ESRI.ArcGIS.Geodatabase.esriReplicaReconcilePolicyType reconcilePolicy, [In]bool columnLevel, [In, MarshalAs(UnmanagedType.Interface)]IGDSData Data);
	/// <summary>
	/// Returns IGDSData, the type ImportAcknowledgement takes, so the output of one can be handed
	/// to the other.
	/// </summary>
	public virtual extern IGDSData ExportAcknowledgement([In, MarshalAs(UnmanagedType.BStr)]string ReplicaName, [In]esriGDSTransportType TransportType);
	public virtual extern void ImportAcknowledgement([In, MarshalAs(UnmanagedType.Interface)]IGDSData Data);
	public virtual extern void UnregisterReplica([In, MarshalAs(UnmanagedType.BStr)]string ReplicaName);
	/// <summary>
	/// Starts a paged query: version, table and filter select the rows, and the IResultPortionInfo
	/// gives the first range wanted.
	/// </summary>
	public virtual extern IGDSQueryResultPortion TableSearch([In, MarshalAs(UnmanagedType.BStr)]string versionName, [In, MarshalAs(UnmanagedType.BStr)]string tableName, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IQueryFilter queryFilter, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IResultPortionInfo queryRange);
	/// <summary>
	/// Takes only a range, so the query it continues is not passed in this call.
	/// </summary>
	public virtual extern IGDSQueryResultPortion GetNextResultPortion([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IResultPortionInfo desiredRange);
	/// <summary>
	/// Returns the replica schema as IGDSData, the type CompareReplicaSchema accepts as its
	/// relative document.
	/// </summary>
	public virtual extern IGDSData ExportReplicaSchema([In, MarshalAs(UnmanagedType.BStr)]string ReplicaName, [In]esriGDSTransportType TransportType);
	/// <summary>
	/// The returned IGDSData is the type ImportReplicaSchemaChanges takes.
	/// </summary>
	public virtual extern IGDSData CompareReplicaSchema([In, MarshalAs(UnmanagedType.Interface)]IGDSData relativeReplicaSchemaDoc, [In]esriGDSTransportType TransportType);
	public virtual extern void ImportReplicaSchemaChanges([In, MarshalAs(UnmanagedType.Interface)]IGDSData schemaChangesDoc);
	/// <summary>
	/// This and the following IGeoDataServer2 members are explicit interface implementations. Code
	/// holding this class must cast to IGeoDataServer2 to call them.
	/// </summary>
	extern int ESRI.ArcGIS.Geodatabase.IGeoDataServer2.MaxRecordCount { get; }
	/// <summary>
	/// The return attribute marshals the result back as a COM interface pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.Interface)]
	extern ESRI.ArcGIS.Geodatabase.IDataElements ESRI.ArcGIS.Geodatabase.IGeoDataServer2.get_DataElements([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IDEBrowseOptions pBrowseOptions);
	/// <summary>
	/// Versions, Replicas, DefaultWorkingVersion and WrappedWorkspaceType are read-only here and
	/// are exposed only through IGeoDataServer2.
	/// </summary>
	extern ESRI.ArcGIS.Geodatabase.IGPVersionInfos ESRI.ArcGIS.Geodatabase.IGeoDataServer2.Versions { get; }
	extern ESRI.ArcGIS.Geodatabase.IGPReplicas ESRI.ArcGIS.Geodatabase.IGeoDataServer2.Replicas { get; }
	extern string ESRI.ArcGIS.Geodatabase.IGeoDataServer2.DefaultWorkingVersion { get; }
	extern ESRI.ArcGIS.Geodatabase.esriWorkspaceType ESRI.ArcGIS.Geodatabase.IGeoDataServer2.WrappedWorkspaceType { get; }
	/// <summary>
	/// From here through ImportReplicaSchemaChanges, each member repeats a public method above with
	/// an identical signature. Each one is bound to the IGeoDataServer2 slot rather than the
	/// IGeoDataServer one.
	/// </summary>
	extern IGDSData ESRI.ArcGIS.Geodatabase.IGeoDataServer2.ExtractData([In, MarshalAs(UnmanagedType.BStr)]string versionName, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IGPReplicaDescription replicaDesc, [In, MarshalAs(UnmanagedType.Interface)]IGDSExportOptions options, [In]esriGDSTransportType TransportType);
	extern IGDSData ESRI.ArcGIS.Geodatabase.IGeoDataServer2.CreateReplica([In, MarshalAs(UnmanagedType.BStr)]string parentVersion, [In, MarshalAs(UnmanagedType.BStr)]string ReplicaName, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IGPReplicaDescription replicaDesc, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IGPReplicaOptions repOptions, [In, MarshalAs(UnmanagedType.Interface)]IGDSExportOptions exportOptions, [In]esriGDSTransportType TransportType);
	extern ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets ESRI.ArcGIS.Geodatabase.IGeoDataServer2.ExpandReplicaDatasets([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets repDatasets);
	extern void ESRI.ArcGIS.Geodatabase.IGeoDataServer2.ImportData([In, MarshalAs(UnmanagedType.Interface)]IGDSData pData, [In]esriGDSImportFormat fmt);
	extern IGDSData ESRI.ArcGIS.Geodatabase.IGeoDataServer2.ExportReplicaDataChanges([In, MarshalAs(UnmanagedType.BStr)]string ReplicaName, [In, MarshalAs(UnmanagedType.Interface)]IGDSExportOptions options, [In]esriGDSTransportType TransportType, [In]esriExportGenerationsOption generationsToExport, [In]bool switchRole);
	extern IGDSData ESRI.ArcGIS.Geodatabase.IGeoDataServer2.ReExportReplicaDataChanges([In, MarshalAs(UnmanagedType.BStr)]string ReplicaName, [In, MarshalAs(UnmanagedType.Interface)]IGDSExportOptions options, [In]esriGDSTransportType TransportType, [In]esriReExportGenerationsOption gensToExport);
	extern bool ESRI.ArcGIS.Geodatabase.IGeoDataServer2.ImportReplicaDataChanges([In]esriGDSReplicaImportSource sourceType, [In]ESRI.ArcGIS.Geodatabase.esriReplicaReconcilePolicyType reconcilePolicy, [In]bool columnLevel, [In, MarshalAs(UnmanagedType.Interface)]IGDSData Data);
	extern IGDSData ESRI.ArcGIS.Geodatabase.IGeoDataServer2.ExportAcknowledgement([In, MarshalAs(UnmanagedType.BStr)]string ReplicaName, [In]esriGDSTransportType TransportType);
	extern void ESRI.ArcGIS.Geodatabase.IGeoDataServer2.ImportAcknowledgement([In, MarshalAs(UnmanagedType.Interface)]IGDSData Data);
	extern void ESRI.ArcGIS.Geodatabase.IGeoDataServer2.UnregisterReplica([In, MarshalAs(UnmanagedType.BStr)]string ReplicaName);
	extern IGDSQueryResultPortion ESRI.ArcGIS.Geodatabase.IGeoDataServer2.TableSearch([In, MarshalAs(UnmanagedType.BStr)]string versionName, [In, MarshalAs(UnmanagedType.BStr)]string tableName, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IQueryFilter queryFilter, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IResultPortionInfo queryRange);
	extern IGDSQueryResultPortion ESRI.ArcGIS.Geodatabase.IGeoDataServer2.GetNextResultPortion([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IResultPortionInfo desiredRange);
	extern IGDSData ESRI.ArcGIS.Geodatabase.IGeoDataServer2.ExportReplicaSchema([In, MarshalAs(UnmanagedType.BStr)]string ReplicaName, [In]esriGDSTransportType TransportType);
	extern IGDSData ESRI.ArcGIS.Geodatabase.IGeoDataServer2.CompareReplicaSchema([In, MarshalAs(UnmanagedType.Interface)]IGDSData relativeReplicaSchemaDoc, [In]esriGDSTransportType TransportType);
	extern void ESRI.ArcGIS.Geodatabase.IGeoDataServer2.ImportReplicaSchemaChanges([In, MarshalAs(UnmanagedType.Interface)]IGDSData schemaChangesDoc);
	/// <summary>
	/// Like ExpandReplicaDatasets, but it also passes IGPReplicaOptions to the native expansion.
	/// </summary>
	public virtual extern ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets ExpandReplicaDatasets2([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets GPReplicaDatasets, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IGPReplicaOptions ReplicaOptions);
	/// <summary>
	/// Getter in method form for an indexed property, looking up one replica by its name string.
	/// </summary>
	public virtual extern ESRI.ArcGIS.Geodatabase.IGPReplica get_Replica([In, MarshalAs(UnmanagedType.BStr)]string ReplicaName);
}
}
