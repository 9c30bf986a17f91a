/*
 * Exposes a native COM geodata server object to managed code: the class has no managed logic, and
 * every member is an extern declaration whose call the runtime forwards through COM interop to the
 * native class bound by the Guid attribute. Strings cross as BSTRs, while replica descriptions,
 * options and IGDSData documents cross as COM interface pointers. The public virtual members serve
 * calls made on the class itself and on any listed interface they match by signature. The
 * explicitly implemented IGeoDataServer2 and IRequestHandler2 members answer only calls made
 * through a reference of those interface types. No fields or managed state exist here.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System;

	/// <summary>
	/// GeoDataServerClass
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A61F2A53-878A-4703-AB50-50FC0B8FEEEF")]
	public class GeoDataServerClass : GeoDataServer, IGeoDataServer, IGeoDataServer2, IGeoDataServerInit,
		ESRI.ArcGIS.esriSystem.IObjectConstruct, ESRI.ArcGIS.esriSystem.IRequestHandler,
		ESRI.ArcGIS.esriSystem.IRequestHandler2, IGeoDataServerObjects, ESRI.ArcGIS.esriSystem.IObjectActivate,
		ESRI.ArcGIS.esriSystem.ILogSupport, ESRI.ArcGIS.esriSystem.ISupportErrorInfo,
		ESRI.ArcGIS.Server.IServerObject, ESRI.ArcGIS.Server.IServerObjectExtensionManager,
		ESRI.ArcGIS.esriSystem.IRESTRequestHandler
	{
		/// <summary>
		/// ExtractData
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGDSData ExtractData(
			[In, MarshalAs(UnmanagedType.BStr)] string versionName,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaDescription replicaDesc,
			[In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions options,
			[In] esriGDSTransportType TransportType);

		/// <summary>
		/// CreateReplica
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGDSData CreateReplica(
			[In, MarshalAs(UnmanagedType.BStr)] string parentVersion,
			[In, MarshalAs(UnmanagedType.BStr)] string ReplicaName,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaDescription replicaDesc,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaOptions repOptions,
			[In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions exportOptions,
			[In] esriGDSTransportType TransportType);

		/// <summary>
		/// ExpandReplicaDatasets
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets ExpandReplicaDatasets(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets repDatasets);

		/// <summary>
		/// ImportData
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportData(
			[In, MarshalAs(UnmanagedType.Interface)] IGDSData pData,
			[In] esriGDSImportFormat fmt);

		/// <summary>
		/// ExportReplicaDataChanges
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGDSData ExportReplicaDataChanges(
			[In, MarshalAs(UnmanagedType.BStr)] string ReplicaName,
			[In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions options,
			[In] esriGDSTransportType TransportType,
			[In] esriExportGenerationsOption generationsToExport,
			[In] bool switchRole);

		/// <summary>
		/// ReExportReplicaDataChanges
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGDSData ReExportReplicaDataChanges(
			[In, MarshalAs(UnmanagedType.BStr)] string ReplicaName,
			[In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions options,
			[In] esriGDSTransportType TransportType,
			[In] esriReExportGenerationsOption gensToExport);

		/// <summary>
		/// ImportReplicaDataChanges
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ImportReplicaDataChanges(
			[In] esriGDSReplicaImportSource sourceType,
			[In] ESRI.ArcGIS.Geodatabase.esriReplicaReconcilePolicyType reconcilePolicy,
			[In] bool columnLevel,
			[In, MarshalAs(UnmanagedType.Interface)] IGDSData Data);

		/// <summary>
		/// ExportAcknowledgement
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGDSData ExportAcknowledgement(
			[In, MarshalAs(UnmanagedType.BStr)] string ReplicaName,
			[In] esriGDSTransportType TransportType);

		/// <summary>
		/// ImportAcknowledgement
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportAcknowledgement(
			[In, MarshalAs(UnmanagedType.Interface)] IGDSData Data);

		/// <summary>
		/// UnregisterReplica
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnregisterReplica(
			[In, MarshalAs(UnmanagedType.BStr)] string ReplicaName);

		/// <summary>
		/// TableSearch
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGDSQueryResultPortion TableSearch(
			[In, MarshalAs(UnmanagedType.BStr)] string versionName,
			[In, MarshalAs(UnmanagedType.BStr)] string tableName,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter queryFilter,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IResultPortionInfo queryRange);

		/// <summary>
		/// GetNextResultPortion
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGDSQueryResultPortion GetNextResultPortion(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IResultPortionInfo desiredRange);

		/// <summary>
		/// ExportReplicaSchema
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGDSData ExportReplicaSchema(
			[In, MarshalAs(UnmanagedType.BStr)] string ReplicaName,
			[In] esriGDSTransportType TransportType);

		/// <summary>
		/// CompareReplicaSchema
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGDSData CompareReplicaSchema(
			[In, MarshalAs(UnmanagedType.Interface)] IGDSData relativeReplicaSchemaDoc,
			[In] esriGDSTransportType TransportType);

		/// <summary>
		/// ImportReplicaSchemaChanges
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportReplicaSchemaChanges(
			[In, MarshalAs(UnmanagedType.Interface)] IGDSData schemaChangesDoc);

		/// <summary>
		/// Read-only count reachable only through IGeoDataServer2, because the class declares no
		/// public MaxRecordCount, so callers must cast to that interface to read it.
		/// </summary>
		extern int IGeoDataServer2.MaxRecordCount
		{
			// The getter, not the property, carries InternalCall because the accessor is the
			// method the runtime binds to COM; with no setter, the value cannot be assigned from
			// managed code.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Explicit C# indexer keyed by a browse-options object, usable only as
		/// ((IGeoDataServer2)server)[options]; the options object goes across as a COM interface
		/// pointer.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IDataElements IGeoDataServer2.this[
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDEBrowseOptions pBrowseOptions]
		{
			// Marking the return as Interface makes the runtime wrap the native pointer in a
			// runtime callable wrapper typed as IDataElements.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Version list available only through IGeoDataServer2; each read of this getter dispatches
		/// a new COM call rather than returning a cached managed object.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IGPVersionInfos IGeoDataServer2.Versions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Replica collection, also interface-only; to fetch a single replica by name, the public
		/// get_Replica further down takes the name as a BSTR.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IGPReplicas IGeoDataServer2.Replicas
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Default version name returned as a BSTR and turned into a managed string; it has no
		/// public counterpart, so reading it needs a cast to IGeoDataServer2.
		/// </summary>
		extern string IGeoDataServer2.DefaultWorkingVersion
		{
			// The BStr return marshalling must match the native signature; declaring another
			// string type here would misread the returned pointer.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Enum getter returned by value; enums cross COM as their underlying integer, so no
		/// MarshalAs is needed.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriWorkspaceType IGeoDataServer2.WrappedWorkspaceType
		{
			// Unlike the interface and string getters above, this accessor has no return
			// marshalling attribute because the enum needs none.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// This and the following explicit IGeoDataServer2 methods repeat the public signatures
		/// above one for one; a signature edit on one side must be mirrored on the other, or calls
		/// through the interface and through the class will marshal differently.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IGDSData IGeoDataServer2.ExtractData(
			[In, MarshalAs(UnmanagedType.BStr)] string versionName,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaDescription replicaDesc,
			[In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions options,
			[In] esriGDSTransportType TransportType);

		/// <summary>
		/// Same argument order as the public CreateReplica: parent version and replica name as
		/// BSTRs, then the description, replica options and export options as interface pointers,
		/// then the transport enum. Reordering them would hand the native side mismatched
		/// arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IGDSData IGeoDataServer2.CreateReplica(
			[In, MarshalAs(UnmanagedType.BStr)] string parentVersion,
			[In, MarshalAs(UnmanagedType.BStr)] string ReplicaName,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaDescription replicaDesc,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaOptions repOptions,
			[In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions exportOptions,
			[In] esriGDSTransportType TransportType);

		/// <summary>
		/// Takes a dataset collection and returns another; this form has no options argument, while
		/// ExpandReplicaDatasets2 further down adds an IGPReplicaOptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets IGeoDataServer2.ExpandReplicaDatasets(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets repDatasets);

		/// <summary>
		/// Returns nothing; because the declaration is not marked PreserveSig, a failing HRESULT
		/// from the native side surfaces as a COM exception rather than a return code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeoDataServer2.ImportData(
			[In, MarshalAs(UnmanagedType.Interface)] IGDSData pData,
			[In] esriGDSImportFormat fmt);

		/// <summary>
		/// Two switches follow the transport type, an esriExportGenerationsOption and the bool
		/// switchRole, both passed by value in that order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IGDSData IGeoDataServer2.ExportReplicaDataChanges(
			[In, MarshalAs(UnmanagedType.BStr)] string ReplicaName,
			[In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions options,
			[In] esriGDSTransportType TransportType,
			[In] esriExportGenerationsOption generationsToExport,
			[In] bool switchRole);

		/// <summary>
		/// Differs from ExportReplicaDataChanges by taking an esriReExportGenerationsOption instead
		/// of an esriExportGenerationsOption, and by having no switchRole flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IGDSData IGeoDataServer2.ReExportReplicaDataChanges(
			[In, MarshalAs(UnmanagedType.BStr)] string ReplicaName,
			[In, MarshalAs(UnmanagedType.Interface)] IGDSExportOptions options,
			[In] esriGDSTransportType TransportType,
			[In] esriReExportGenerationsOption gensToExport);

		/// <summary>
		/// The only import method here that returns a value, a bool; the source kind, reconcile
		/// policy and column-level flag come before the data document.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IGeoDataServer2.ImportReplicaDataChanges(
			[In] esriGDSReplicaImportSource sourceType,
			[In] ESRI.ArcGIS.Geodatabase.esriReplicaReconcilePolicyType reconcilePolicy,
			[In] bool columnLevel,
			[In, MarshalAs(UnmanagedType.Interface)] IGDSData Data);

		/// <summary>
		/// Pairs by type with ImportAcknowledgement below: this returns an IGDSData for a named
		/// replica, and that method accepts an IGDSData.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IGDSData IGeoDataServer2.ExportAcknowledgement(
			[In, MarshalAs(UnmanagedType.BStr)] string ReplicaName,
			[In] esriGDSTransportType TransportType);

		/// <summary>
		/// Accepts a single IGDSData and returns nothing, so errors arrive only as thrown COM
		/// exceptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeoDataServer2.ImportAcknowledgement(
			[In, MarshalAs(UnmanagedType.Interface)] IGDSData Data);

		/// <summary>
		/// Takes only the replica name as a BSTR; with no return value, a caller learns of failure
		/// only through a thrown COM exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeoDataServer2.UnregisterReplica(
			[In, MarshalAs(UnmanagedType.BStr)] string ReplicaName);

		/// <summary>
		/// Takes version and table names as BSTRs, plus a query filter and a result range. It
		/// returns one IGDSQueryResultPortion, and GetNextResultPortion below takes a range of the
		/// same IResultPortionInfo type and returns the same portion type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IGDSQueryResultPortion IGeoDataServer2.TableSearch(
			[In, MarshalAs(UnmanagedType.BStr)] string versionName,
			[In, MarshalAs(UnmanagedType.BStr)] string tableName,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter queryFilter,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IResultPortionInfo queryRange);

		/// <summary>
		/// Takes only the desired range, with no version, table or filter, so its arguments carry
		/// no description of a search.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IGDSQueryResultPortion IGeoDataServer2.GetNextResultPortion(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IResultPortionInfo desiredRange);

		/// <summary>
		/// Takes a replica name and a transport enum, and returns an IGDSData wrapped as an
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IGDSData IGeoDataServer2.ExportReplicaSchema(
			[In, MarshalAs(UnmanagedType.BStr)] string ReplicaName,
			[In] esriGDSTransportType TransportType);

		/// <summary>
		/// Accepts a schema document as IGDSData and returns another IGDSData;
		/// ImportReplicaSchemaChanges below also takes an IGDSData.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IGDSData IGeoDataServer2.CompareReplicaSchema(
			[In, MarshalAs(UnmanagedType.Interface)] IGDSData relativeReplicaSchemaDoc,
			[In] esriGDSTransportType TransportType);

		/// <summary>
		/// The last explicit IGeoDataServer2 member; unlike the public ImportReplicaSchemaChanges,
		/// it can be invoked only on an IGeoDataServer2 reference, though both reach the same
		/// native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeoDataServer2.ImportReplicaSchemaChanges(
			[In, MarshalAs(UnmanagedType.Interface)] IGDSData schemaChangesDoc);

		/// <summary>
		/// ExpandReplicaDatasets2
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets ExpandReplicaDatasets2(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaDatasets GPReplicaDatasets,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPReplicaOptions ReplicaOptions);

		/// <summary>
		/// get_Replica
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPReplica get_Replica(
			[In, MarshalAs(UnmanagedType.BStr)] string ReplicaName);

		/// <summary>
		/// InitFromMap
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitFromMap([In, MarshalAs(UnmanagedType.BStr)] string filePath);

		/// <summary>
		/// InitFromFile
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitFromFile([In, MarshalAs(UnmanagedType.BStr)] string @file);

		/// <summary>
		/// InitFromConnectionString
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitFromConnectionString([In, MarshalAs(UnmanagedType.BStr)] string connectionString);

		/// <summary>
		/// InitWithWorkspace
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitWithWorkspace(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace);

		/// <summary>
		/// Construct
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Construct(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet props);

		/// <summary>
		/// HandleBinaryRequest
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern byte[] HandleBinaryRequest([In] ref byte[] request);

		/// <summary>
		/// HandleStringRequest
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string HandleStringRequest(
			[In, MarshalAs(UnmanagedType.BStr)] string Capabilities,
			[In, MarshalAs(UnmanagedType.BStr)] string request);

		/// <summary>
		/// Explicit IRequestHandler2 form with the same signature as the public
		/// HandleBinaryRequest. The request array is passed by ref, so the native side can replace
		/// the array in the caller's variable as well as return a response array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern byte[] ESRI.ArcGIS.esriSystem.IRequestHandler2.HandleBinaryRequest([In] ref byte[] request);

		/// <summary>
		/// Takes the capabilities string before the request and returns the response as a BSTR,
		/// matching the shape of the public HandleStringRequest; it is reached only through an
		/// IRequestHandler2 reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string ESRI.ArcGIS.esriSystem.IRequestHandler2.HandleStringRequest(
			[In, MarshalAs(UnmanagedType.BStr)] string Capabilities,
			[In, MarshalAs(UnmanagedType.BStr)] string request);

		/// <summary>
		/// HandleBinaryRequest2
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern byte[] HandleBinaryRequest2(
			[In, MarshalAs(UnmanagedType.BStr)] string Capabilities,
			[In] ref byte[] request);

		/// <summary>
		/// Activate
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate();

		/// <summary>
		/// Deactivate
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();

		/// <summary>
		/// InitLogging
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitLogging(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILog Log);

		/// <summary>
		/// InterfaceSupportsErrorInfo
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);

		/// <summary>
		/// ConfigurationName
		/// </summary>
		public virtual extern string ConfigurationName
		{
			// Getter only, so the configuration name cannot be set from managed code; each read is
			// a fresh COM call that returns a BSTR.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// TypeName
		/// </summary>
		public virtual extern string TypeName
		{
			// Read-only like ConfigurationName; on every read the getter returns the type name as
			// a BSTR converted to a managed string.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// FindExtensionByCLSID
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Server.IServerObjectExtension FindExtensionByCLSID(
			[In, MarshalAs(UnmanagedType.BStr)] string CLSID);

		/// <summary>
		/// FindExtensionByTypeName
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Server.IServerObjectExtension FindExtensionByTypeName(
			[In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// HandleRESTRequest
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern byte[] HandleRESTRequest(
			[In, MarshalAs(UnmanagedType.BStr)] string Capabilities,
			[In, MarshalAs(UnmanagedType.BStr)] string resourceName,
			[In, MarshalAs(UnmanagedType.BStr)] string operationName,
			[In, MarshalAs(UnmanagedType.BStr)] string operationInput,
			[In, MarshalAs(UnmanagedType.BStr)] string outputFormat,
			[In, MarshalAs(UnmanagedType.BStr)] string requestProperties,
			[MarshalAs(UnmanagedType.BStr)] out string responseProperties);

		/// <summary>
		/// GetSchema
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSchema();
	}

}
