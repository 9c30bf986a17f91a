#pragma warning disable 1591

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{

	/// <summary>
	/// Replica Data changes
	/// </summary>
	[Guid("9FE24070-7DF5-4F93-A52D-EB32BCB8BF88")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class CheckOutDataChangesClass :  CheckOutDataChanges, IDataChanges, ESRI.ArcGIS.GeoDatabaseDistributed.IDataChanges2, IReplicaDataChanges, ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaDataChangesInit
	{
		/// <summary>
		/// Accessing the Modifed Class infomation. Note: This method is not supported for personal geodatabases.
		/// </summary>
		/// <returns>ESRI.ArcGIS.Geodatabase.IEnumModifiedClassInfo</returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumModifiedClassInfo GetModifiedClassesInfo();
		/// <summary>
		/// Extract Checkout Data Changes
		/// </summary>
		/// <param name="tableName">System.String</param>
		/// <param name="changeType">ESRI.ArcGIS.Geodatabase.esriDataChangeType</param>
		/// <returns>ESRI.ArcGIS.Geodatabase.IDifferenceCursor</returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDifferenceCursor Extract([In, MarshalAs(UnmanagedType.BStr)] string tableName, [In] esriDataChangeType changeType);
		/// <summary>
		/// Explicit implementation for IDataChanges2. Every extern here is an InternalCall stub
		/// that the runtime forwards to the COM object, so the public method and this one reach the
		/// same underlying vtable slot. Removing either breaks callers that hold that interface
		/// type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumModifiedClassInfo ESRI.ArcGIS.GeoDatabaseDistributed.IDataChanges2.GetModifiedClassesInfo();
		/// <summary>
		/// Same explicit-forwarding pattern as above, for Extract through IDataChanges2. The
		/// parameter marshalling must match the public Extract exactly. The table name crosses as a
		/// BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDifferenceCursor ESRI.ArcGIS.GeoDatabaseDistributed.IDataChanges2.Extract([In, MarshalAs(UnmanagedType.BStr)] string tableName, [In] esriDataChangeType changeType);
		/// <summary>
		/// Initialize the Changes from Replica
		/// </summary>
		/// <param name="Replica">ESRI.ArcGIS.Geodatabase.IReplica</param>
		/// <param name="checkoutWorkspace">ESRI.ArcGIS.Geodatabase.IWorkspaceName</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IReplica Replica, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName checkoutWorkspace);
	}

	/// <summary>
	/// Replica Data Changes
	/// </summary>
	[Guid("A1CB6E77-022B-4886-A41A-7F97AA08A722")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class DataChangesClass :  DataChanges, IDataChanges
	{
		/// <summary>
		/// Accessing the Modifed Class infomation. Note: This method is not supported for personal geodatabases.
		/// </summary>
		/// <returns>ESRI.ArcGIS.Geodatabase.IEnumModifiedClassInfo</returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumModifiedClassInfo GetModifiedClassesInfo();
		/// <summary>
		/// Extracts the changes for a specific table.
		/// </summary>
		/// <param name="tableName">System.String</param>
		/// <param name="changeType">ESRI.ArcGIS.Geodatabase.esriDataChangeType</param>
		/// <returns>ESRI.ArcGIS.Geodatabase.IDifferenceCursor</returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDifferenceCursor Extract([In, MarshalAs(UnmanagedType.BStr)] string tableName, [In] esriDataChangeType changeType);
	}

	/// <summary>
	/// The source-interface string lists the event interfaces this coclass raises, separated by
	/// null characters and ended by a double null; the runtime splits it on those nulls, so
	/// removing a separator or the trailing pair breaks event hookup for every listed interface.
	/// The same string recurs on the other progress-raising classes and must stay identical in
	/// form.
	/// </summary>
	[Guid("0B998A30-B009-41C6-A086-6DC29BA71CD4")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IFeatureProgress, ESRI.ArcGIS.Geodatabase, Version=13.2.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class CheckInDataSynchronizerClass :  CheckInDataSynchronizer, ICheckInDataSynchronizer, IFeatureProgress_Event, ESRI.ArcGIS.GeoDatabaseDistributed.ICheckInDataSynchronizer2, IReplicaProgress_Event
	{
		/// <summary>
		/// Applies feature data changes to geodatabase and (create OID Mapping table)
		/// </summary>
		/// <param name="DataChanges">ESRI.ArcGIS.Geodatabase.IDataChanges</param>
		/// <param name="editVersionName">System.String</param>
		/// <param name="ParentWorkspace">ESRI.ArcGIS.Geodatabase.IWorkspaceName</param>
		/// <param name="reconcileCheckout">System.Boolean</param>
		/// <param name="createOIDMappingTable">System.Boolean</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Synchronize([In] [MarshalAs(UnmanagedType.Interface)] IDataChanges DataChanges, [In, MarshalAs(UnmanagedType.BStr)] string editVersionName, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName ParentWorkspace, [In] bool reconcileCheckout, [In] bool createOIDMappingTable);
		/// <summary>
		/// Synchronize is reachable both directly on the class and through
		/// ICheckInDataSynchronizer2. The two declarations must keep identical parameter order and
		/// marshalling, or calls through the interface will push arguments into the wrong slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.GeoDatabaseDistributed.ICheckInDataSynchronizer2.Synchronize([In] [MarshalAs(UnmanagedType.Interface)] IDataChanges DataChanges, [In, MarshalAs(UnmanagedType.BStr)] string editVersionName, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName ParentWorkspace, [In] bool reconcileCheckout, [In] bool createOIDMappingTable);
		/// <summary>
		/// Applies feature data changes to geodatabase and (create OID Mapping table)
		/// </summary>
		/// <param name="DataChanges">ESRI.ArcGIS.Geodatabase.IDataChanges</param>
		/// <param name="editVersionName">System.String</param>
		/// <param name="ParentWorkspace">ESRI.ArcGIS.Geodatabase.IWorkspaceName</param>
		/// <param name="reconcileCheckout">System.Boolean</param>
		/// <param name="reconcilePolicy">ESRI.ArcGIS.Geodatabase.esriReplicaReconcilePolicyType</param>
		/// <param name="columnLevel">System.Boolean</param>
		/// <param name="createOIDMappingTable">System.Boolean</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Synchronize2([In] [MarshalAs(UnmanagedType.Interface)] IDataChanges DataChanges, [In, MarshalAs(UnmanagedType.BStr)] string editVersionName, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName ParentWorkspace, [In] bool reconcileCheckout, [In] esriReplicaReconcilePolicyType reconcilePolicy, [In] bool columnLevel, [In] bool createOIDMappingTable);
	}

	/// <summary>
	/// Checkout coclass. It raises feature and replica progress events through the source
	/// interfaces named below, so subscribers attach through the generated event interfaces rather
	/// than through this class directly.
	/// </summary>
	[Guid("DE0DDADD-814D-4C8A-ACFE-691E499ED8F3")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IFeatureProgress, ESRI.ArcGIS.Geodatabase, Version=13.2.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class CheckOutClass :  CheckOut, ICheckOut, IFeatureProgress_Event, IReplicaProgress_Event
	{
		/// <summary>
		/// Manages automatic checkout work flow through the CheckOut interface.
		/// </summary>
		/// <param name="rDDescriptions">ESRI.ArcGIS.Geodatabase.IReplicaDescription</param>
		/// <param name="transferRelObjects">System.Boolean</param>
		/// <param name="checkoutName">System.String</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CheckOutData([In] [MarshalAs(UnmanagedType.Interface)] IReplicaDescription rDDescriptions, [In] bool transferRelObjects, [In, MarshalAs(UnmanagedType.BStr)] string checkoutName);
		/// <summary>
		/// Manages schema-only checkout workflow through the CheckOut interface.
		/// </summary>
		/// <param name="rDDescription">ESRI.ArcGIS.Geodatabase.IReplicaDescription</param>
		/// <param name="checkoutName">System.String</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CheckOutSchema([In] [MarshalAs(UnmanagedType.Interface)] IReplicaDescription rDDescription, [In, MarshalAs(UnmanagedType.BStr)] string checkoutName);
	}

	/// <summary>
	/// Delta data changes read from a change file. This class exposes the most interface variants
	/// in the file: initialise with Init or Init2 before calling Extract or GetModifiedClassesInfo.
	/// Release is reached only through IDeltaDataChangesRelease.
	/// </summary>
	[Guid("50FFE4DC-0E25-4D5B-9BDF-D6A2B3169CA6")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class DeltaDataChangesClass :  DeltaDataChanges, IDataChanges, ESRI.ArcGIS.GeoDatabaseDistributed.IDataChanges2, ESRI.ArcGIS.GeoDatabaseDistributed.IDeltaDataChanges, ESRI.ArcGIS.GeoDatabaseDistributed.IDeltaDataChanges2, ESRI.ArcGIS.GeoDatabaseDistributed.IDeltaDataChangesInit, IDeltaDataChangesInit2, ESRI.ArcGIS.GeoDatabaseDistributed.IDeltaDataChangesRelease
	{
		/// <summary>
		/// Accessing the Modifed Class infomation. Note: This method is not supported for personal geodatabases.
		/// </summary>
		/// <returns>ESRI.ArcGIS.Geodatabase.IEnumModifiedClassInfo</returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumModifiedClassInfo GetModifiedClassesInfo();
		/// <summary>
		/// Extract Delta Data Changes
		/// </summary>
		/// <param name="tableName">System.String</param>
		/// <param name="changeType">ESRI.ArcGIS.Geodatabase.esriDataChangeType</param>
		/// <returns>ESRI.ArcGIS.Geodatabase.IDifferenceCursor</returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDifferenceCursor Extract([In, MarshalAs(UnmanagedType.BStr)] string tableName, [In] esriDataChangeType changeType);
		/// <summary>
		/// Explicit IDataChanges2 entry for GetModifiedClassesInfo. It is needed because the class
		/// lists both IDataChanges and IDataChanges2, which each require their own slot even though
		/// the member name is the same.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumModifiedClassInfo ESRI.ArcGIS.GeoDatabaseDistributed.IDataChanges2.GetModifiedClassesInfo();
		/// <summary>
		/// Explicit IDataChanges2 entry for Extract. It must stay in step with the public Extract
		/// above in argument order and types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDifferenceCursor ESRI.ArcGIS.GeoDatabaseDistributed.IDataChanges2.Extract([In, MarshalAs(UnmanagedType.BStr)] string tableName, [In] esriDataChangeType changeType);
		/// <summary>
		/// Container is reachable only through an IDeltaDataChanges2 reference, since this is an
		/// explicit interface implementation. It is marshalled as a bare IUnknown, so callers must
		/// cast or query it for a concrete interface before using it.
		/// </summary>
		extern object ESRI.ArcGIS.GeoDatabaseDistributed.IDeltaDataChanges2.Container
		{
			// The IUnknown marshalling applies to the getter's return value. Changing it to
			// Interface or a specific type would alter the COM call signature and break the
			// binding.
			[return: MarshalAs(UnmanagedType.IUnknown)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Initilgize the Deltal Data Changes
		/// </summary>
		/// <param name="changesFileName">System.String</param>
		/// <param name="exportOption">ESRI.ArcGIS.Geodatabase.esriExportDataChangesOption</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.BStr)] string changesFileName, [In] esriExportDataChangesOption exportOption);
		/// <summary>
		/// Explicit IDeltaDataChangesInit2.Init, separate from the public Init because the class
		/// implements both init interfaces. Init2 adds a RandomAccess flag on top of the same two
		/// arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.GeoDatabaseDistributed.IDeltaDataChangesInit2.Init([In, MarshalAs(UnmanagedType.BStr)] string changesFileName, [In] esriExportDataChangesOption exportOption);
		/// <summary>
		/// Initilgize the Deltal Data Changes
		/// </summary>
		/// <param name="changesFileName">System.String</param>
		/// <param name="exportOption">ESRI.ArcGIS.Geodatabase.esriExportDataChangesOption</param>
		/// <param name="RandomAccess">System.Boolean</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init2([In, MarshalAs(UnmanagedType.BStr)] string changesFileName, [In] esriExportDataChangesOption exportOption, [In] bool RandomAccess);
	}

	/// <summary>
	/// Data Changes Handler
	/// </summary>
	[Guid("8BA238F5-AA25-423B-9C59-4AB4988E8BC6")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IFeatureProgress, ESRI.ArcGIS.Geodatabase, Version=13.2.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class DataExtractionClass :  DataExtraction, IDataExtraction, IFeatureProgress_Event, IXMLDocumentVersion, IReplicaProgress_Event
	{
		/// <summary>
		/// Extracts Replication Data
		/// </summary>
		/// <param name="rDDescription">ESRI.ArcGIS.Geodatabase.IReplicaDescription</param>
		/// <param name="transferRelObjects">System.Boolean</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Extract([In] [MarshalAs(UnmanagedType.Interface)] IReplicaDescription rDDescription, [In] bool transferRelObjects);
		/// <summary>
		/// Extract Replica Schema
		/// </summary>
		/// <param name="rSDescription">ESRI.ArcGIS.Geodatabase.IReplicaDescription</param>
		/// <param name="outputSpatialReference">ESRI.ArcGIS.Geometry.ISpatialReference</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExtractSchema([In] [MarshalAs(UnmanagedType.Interface)] IReplicaDescription rSDescription, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference outputSpatialReference);
	}

	/// <summary>
	/// Importer for delta changes. ImportDataChanges is also exposed through IImportDataChanges2,
	/// and ImportDataChanges2 adds a reconcile policy, column-level comparison and an OID mapping
	/// table flag.
	/// </summary>
	[Guid("CE014FAF-2B6D-4D74-8177-00980BA739AE")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IFeatureProgress, ESRI.ArcGIS.Geodatabase, Version=13.2.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class DataChangesImporterClass :  DataChangesImporter, IImportDataChanges, IFeatureProgress_Event, ESRI.ArcGIS.GeoDatabaseDistributed.IImportDataChanges2, IReplicaProgress_Event
	{
		/// <summary>
		/// Import data changes into the enterprise geodatabase
		/// </summary>
		/// <param name="WorkspaceName">ESRI.ArcGIS.Geodatabase.IWorkspaceName</param>
		/// <param name="DeltaDataChanges">ESRI.ArcGIS.GeoDatabaseDistributed.IDeltaDataChanges</param>
		/// <param name="ReconcileWithParent">System.Boolean</param>
		/// <param name="acceptDefaultConflictResolution">System.Boolean</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ImportDataChanges([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In] [MarshalAs(UnmanagedType.Interface)] IDeltaDataChanges DeltaDataChanges, [In] bool ReconcileWithParent, [In] bool acceptDefaultConflictResolution);
		/// <summary>
		/// Explicit IImportDataChanges2 entry. Its parameter list must match the public
		/// ImportDataChanges one for one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.GeoDatabaseDistributed.IImportDataChanges2.ImportDataChanges([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In] [MarshalAs(UnmanagedType.Interface)] IDeltaDataChanges DeltaDataChanges, [In] bool ReconcileWithParent, [In] bool acceptDefaultConflictResolution);
		/// <summary>
		/// Import data changes into the enterprise geodatabase
		/// </summary>
		/// <param name="WorkspaceName">ESRI.ArcGIS.Geodatabase.IWorkspaceName</param>
		/// <param name="DeltaDataChanges">ESRI.ArcGIS.GeoDatabaseDistributed.IDeltaDataChanges</param>
		/// <param name="ReconcileWithParent">Boolean</param>
		/// <param name="reconcilePolicy">ESRI.ArcGIS.Geodatabase.esriReplicaReconcilePolicyType</param>
		/// <param name="columnLevel">System.Boolean</param>
		/// <param name="createOIDMappingTable">System.Boolean</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ImportDataChanges2([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In] [MarshalAs(UnmanagedType.Interface)] IDeltaDataChanges DeltaDataChanges, [In] bool ReconcileWithParent, [In] esriReplicaReconcilePolicyType reconcilePolicy, [In] bool columnLevel, [In] bool createOIDMappingTable);
	}

	/// <summary>
	/// Holder for embedded binary data with XML, stream and clone persistence. As with every class
	/// here, ClassInterfaceType.None means no class interface is generated, so members are reached
	/// only through the listed interfaces or these extern stubs.
	/// </summary>
	[Guid("8B77E69C-2A95-42E3-88E3-22A612B69752")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class GDSDataClass :  GDSData, IGDSData, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		/// <summary>
		/// The getter and setter for the embedded bytes appear as a get_/set_ method pair, not a C#
		/// property, because the setter takes its argument by reference. C# properties cannot
		/// express that, so both halves are exposed as plain methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern byte[] get_EmbeddedData();
		/// <summary>
		/// The array is passed by reference because the COM signature takes a pointer to a
		/// SAFEARRAY. Callers must hand in a variable, not an expression, and should not assume the
		/// array they passed is unchanged after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_EmbeddedData([In] ref byte[] Data);
		/// <summary>
		/// Implements IXMLSerialize.Serialize.
		/// </summary>
		/// <param name="data">ESRI.ArcGIS.esriSystem.IXMLSerializeData</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		/// <summary>
		/// Implements IXMLSerialize.Deserialize.
		/// </summary>
		/// <param name="data">ESRI.ArcGIS.esriSystem.IXMLSerializeData</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		/// <summary>
		/// Instance methods
		/// </summary>
		/// <param name="pClassID">System.Guid</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
		/// <summary>
		/// Returns S_OK if this object has changed since the last Save
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		/// <summary>
		/// Load the object state from the specified stream. Warning: Not all objects support Deserialize and Load
		/// </summary>
		/// <param name="pstm">ESRI.ArcGIS.esriSystem.IStream</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// Save the object state to the specified stream. Warning: Not all objects support Deserialize and Serialize
		/// </summary>
		/// <param name="pstm">ESRI.ArcGIS.esriSystem.IStream</param>
		/// <param name="fClearDirty">System.Int32</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// Get the size of the object serialization
		/// </summary>
		/// <param name="pcbSize">ESRI.ArcGIS.esriSystem._ULARGE_INTEGER</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// GetClassID appears twice because IPersistStream and IPersist both declare it. The
		/// explicit IPersist copy fills that slot and must keep the out Guid signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
		/// <summary>
		/// Return a deep copy in a new object. Typically called to ensure pass-by-value semantics
		/// </summary>
		/// <returns>ESRI.ArcGIS.esriSystem.IClone</returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
		/// <summary>
		/// Create a deep copy of the src object. Typically called to ensure pass-by-value semantics
		/// </summary>
		/// <param name="src">ESRI.ArcGIS.esriSystem.IClone</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		/// <summary>
		/// Returns S_OK when this object has the same values as RHS, as defined by the implementation
		/// </summary>
		/// <param name="other">ESRI.ArcGIS.esriSystem.IClone</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		/// <summary>
		/// Returns S_OK when this object has the exact same properties as RHS Warning: Use of IsIdentical should be strictly avoided outside of testing scenarios. It should almost never be used, as its not a reliable indicator of equivalence
		/// </summary>
		/// <param name="other">ESRI.ArcGIS.esriSystem.IClone</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		/// <summary>
		/// The namespace string is marshalled as a BSTR and is read-only. It is an implementation
		/// of IXMLVersionSupport.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			// The BStr return marshalling must stay, since the COM getter allocates a BSTR that
			// the marshaller converts to a string and frees.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
#pragma warning restore 1591
