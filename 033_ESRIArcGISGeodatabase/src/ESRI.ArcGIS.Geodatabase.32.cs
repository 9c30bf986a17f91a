/*
 * Declares managed wrappers for three COM classes of the geodatabase library, so .NET code can
 * create them with new and call them through their interfaces. Each class is marked ComImport with
 * a class GUID, so constructing one asks COM to create that class. Members marked InternalCall
 * have no managed body: the runtime routes each call to the matching slot of the underlying COM
 * object. ClassInterfaceType.None means no class interface is generated, so callers reach the
 * behaviour through the listed interfaces. The replica and replica dataset wrappers expose the
 * same read properties through several interface versions, each bound separately, while
 * IReplicaEdit2 supplies the matching setters. The progress wrapper adds connection point lookup
 * for its event interface.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	// Class ESRI.ArcGIS.Geodatabase.RepairConnectivityProgressClass
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("168D1FB6-FE34-4AD7-A011-541A3FCCB92C")]
	[System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IRepairConnectivityProgressEvents\0\0")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class
		RepairConnectivityProgressClass : 
		RepairConnectivityProgress, 
		ESRI.ArcGIS.Display.IConnectionPointContainer, 
		IRepairConnectivityProgressEvents_Event, 
		IRepairConnectivityProgress
	{
		/// <summary>
		/// Hands back an enumerator over the connection points the COM object offers. The out
		/// parameter is marshalled as an interface pointer and arrives wrapped for managed use, so
		/// the caller works with IEnumConnectionPoints and not a raw pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

		/// <summary>
		/// Looks up the connection point for the outgoing interface whose IID is in riid. Because
		/// riid is a ref marked In, the GUID is marshalled into the call only and is not copied
		/// back. A subscriber following the usual COM pattern passes the IID of the events
		/// interface and attaches its sink to the returned point.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([System.Runtime.InteropServices.In] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

	} // RepairConnectivityProgressClass

	// Class ESRI.ArcGIS.Geodatabase.ReplicaClass
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("92008893-9E26-46EB-BAF7-FDF8BEAC848E")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class
		ReplicaClass : 
		Replica, 
		IReplica, 
		IReplica2, 
		IReplica3, 
		IReplicaEdit, 
		IReplicaEdit2
	{
		/// <summary>
		/// IReplica2's read-only properties are implemented explicitly, so they are reachable only
		/// through an IReplica2 reference and not on ReplicaClass itself. Each getter forwards to
		/// the COM object and returns whatever value it reports, with no managed checks.
		/// </summary>
		extern int IReplica2.ReplicaID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The string comes back as a BSTR, which the marshaller turns into a managed string and
		/// then frees. A null BSTR arrives as null.
		/// </summary>
		extern string IReplica2.Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		extern string IReplica2.Owner
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		extern string IReplica2.Version
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		extern int IReplica2.ParentID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern double IReplica2.ReplicaDate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern string IReplica2.ReplicaGuid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Interface-typed results are marshalled as COM interface pointers and handed back inside
		/// a runtime callable wrapper, so callers hold a managed reference to the COM-side
		/// description object.
		/// </summary>
		extern IReplicaDescription IReplica2.Description
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		extern IWorkspaceName IReplica2.ConnectionInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Enum results such as esriReplicaType cross the boundary as their underlying integer with
		/// no conversion. A number outside the declared members still arrives, cast to the enum
		/// type.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriReplicaType IReplica2.ReplicaRole
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Returns an enumerator rather than a collection, so the datasets are read by stepping
		/// through IEnumReplicaDataset.
		/// </summary>
		extern IEnumReplicaDataset IReplica2.ReplicaDatasets
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Being public and virtual, this Init2 is reached from a ReplicaClass reference and serves
		/// any implemented interface whose Init2 is not bound explicitly. Calls made through
		/// IReplica3 reach the separate explicit member below instead. Both arguments are passed
		/// In, as interface pointers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Init2([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGPReplica GPReplica, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IWorkspace TargetWorkspace);

		/// <summary>
		/// IReplica3 repeats IReplica2's getters in its own explicit members. The same property
		/// read through IReplica2 or IReplica3 therefore maps to a different interface slot of the
		/// one COM object, and editing one declaration leaves the other unchanged.
		/// </summary>
		extern int IReplica3.ReplicaID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern string IReplica3.Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		extern string IReplica3.Owner
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		extern string IReplica3.Version
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		extern int IReplica3.ParentID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern double IReplica3.ReplicaDate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern string IReplica3.ReplicaGuid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		extern IReplicaDescription IReplica3.Description
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		extern IWorkspaceName IReplica3.ConnectionInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.esriReplicaType IReplica3.ReplicaRole
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern IEnumReplicaDataset IReplica3.ReplicaDatasets
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// MyGenerationNumber, SibGenerationNumber and SibMyGenNumber are plain integers read
		/// straight from the COM object. Nothing in this wrapper relates them to each other or
		/// checks their range.
		/// </summary>
		extern int IReplica3.MyGenerationNumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern int IReplica3.SibGenerationNumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern int IReplica3.SibMyGenNumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The log is returned as an enumerator, to be read by stepping through IEnumReplicaLog.
		/// </summary>
		extern IEnumReplicaLog IReplica3.Log
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// A getter separate from ReplicaDatasets, with its own slot. Both are read-only and can be
		/// called independently.
		/// </summary>
		extern IEnumReplicaDataset IReplica3.AllReplicaDatasets
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Binds Init2 for IReplica3 with the same parameters as the public Init2. Only calls
		/// through an IReplica3 reference land here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IReplica3.Init2([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGPReplica GPReplica, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IWorkspace TargetWorkspace);

		/// <summary>
		/// AccessType, ReconcilePolicyType and ReplicaState return enum values passed through as
		/// their raw integers, like ReplicaRole.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriReplicaAccessType IReplica3.AccessType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.esriReplicaReconcilePolicyType IReplica3.ReconcilePolicyType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IReplica3.HasConflicts
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// ReplicaReceivingVersion and SibConnectionString are BSTR results, converted to managed
		/// strings in the same way as Name.
		/// </summary>
		extern string IReplica3.ReplicaReceivingVersion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.esriReplicaState IReplica3.ReplicaState
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern string IReplica3.SibConnectionString
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The public Init takes another IReplica as an In interface pointer. It serves calls made
		/// on a ReplicaClass reference and through any implemented interface whose Init is not
		/// bound explicitly. IReplicaEdit2 has its own explicit Init further down.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Init([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IReplica otherReplica);

		/// <summary>
		/// IReplicaEdit2 holds only setters, one for each of IReplica2's eleven getters. Writing
		/// goes through an IReplicaEdit2 reference, and reading goes through IReplica, IReplica2 or
		/// IReplica3.
		/// </summary>
		extern int IReplicaEdit2.ReplicaID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}

		/// <summary>
		/// The string is marshalled In as a BSTR built from the managed value for the length of the
		/// call, so the COM side receives its own BSTR and not the managed string.
		/// </summary>
		extern string IReplicaEdit2.Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		extern string IReplicaEdit2.Owner
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		extern string IReplicaEdit2.Version
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		extern int IReplicaEdit2.ParentID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}

		extern double IReplicaEdit2.ReplicaDate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}

		extern string IReplicaEdit2.ReplicaGuid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// The caller's IReplicaDescription is passed as an interface pointer. A null reference
		/// passes a null pointer.
		/// </summary>
		extern IReplicaDescription IReplicaEdit2.Description
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}

		extern IWorkspaceName IReplicaEdit2.ConnectionInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}

		extern ESRI.ArcGIS.Geodatabase.esriReplicaType IReplicaEdit2.ReplicaRole
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}

		/// <summary>
		/// The dataset list is set by passing an enumerator, the same type the getters return.
		/// </summary>
		extern IEnumReplicaDataset IReplicaEdit2.ReplicaDatasets
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Explicit IReplicaEdit2 binding of Init with the same parameter as the public Init. Only
		/// calls through an IReplicaEdit2 reference reach this member.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IReplicaEdit2.Init([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IReplica otherReplica);

		// IReplica members, as its derived interfaces and callers carry them.
		extern int IReplica.ReplicaID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Together with ReplicaID, these give IReplica the same eleven getters as IReplica2. Each
		/// is bound to IReplica's own slot, and strings and interfaces are marshalled as in the
		/// longer declarations above.
		/// </summary>
		extern string IReplica.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		extern string IReplica.Owner { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		extern string IReplica.Version { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		extern int IReplica.ParentID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern double IReplica.ReplicaDate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern string IReplica.ReplicaGuid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		extern IReplicaDescription IReplica.Description { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern IWorkspaceName IReplica.ConnectionInfo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// The unqualified esriReplicaType resolves to ESRI.ArcGIS.Geodatabase.esriReplicaType,
		/// because the class sits in that namespace.
		/// </summary>
		extern esriReplicaType IReplica.ReplicaRole { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern IEnumReplicaDataset IReplica.ReplicaDatasets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	} // ReplicaClass

	// Class ESRI.ArcGIS.Geodatabase.ReplicaDatasetClass
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("27036541-B2E8-4862-8CEA-1CF49BC37266")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class
		ReplicaDatasetClass : 
		ReplicaDataset, 
		IReplicaDataset, 
		IReplicaDataset2, 
		IReplicaDatasetEdit
	{
		/// <summary>
		/// ReplicaDatasetClass declares no public members; its six IReplicaDataset2 getters are all
		/// explicit. Callers must therefore cast to one of its interfaces to read anything.
		/// </summary>
		extern string IReplicaDataset2.Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The dataset type crosses as the integer value of esriDatasetType, with no conversion.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType IReplicaDataset2.Type
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern int IReplicaDataset2.DatasetID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern string IReplicaDataset2.ParentOwner
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		extern string IReplicaDataset2.ParentDatabase
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The replica ID is returned as a plain int, exactly as the COM object reports it.
		/// </summary>
		extern int IReplicaDataset2.ReplicaID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}


		// IReplicaDataset members, as its derived interfaces and callers carry them.
		extern string IReplicaDataset.Name { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		/// <summary>
		/// These repeat IReplicaDataset2's six getters for IReplicaDataset, and the unqualified
		/// esriDatasetType resolves within this namespace.
		/// </summary>
		extern esriDatasetType IReplicaDataset.Type { get; }
		extern int IReplicaDataset.DatasetID { get; }
		extern string IReplicaDataset.ParentOwner { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		extern string IReplicaDataset.ParentDatabase { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		extern int IReplicaDataset.ReplicaID { get; }
	} // ReplicaDatasetClass

}
