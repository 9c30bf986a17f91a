/*
 * Declares managed wrappers for COM classes. Each class carries ComImport and a Guid, so
 * constructing it with new asks COM to create the object registered under that class id. Every
 * member is extern, and the runtime forwards its calls to that object. ClassInterfaceType.None
 * means no class interface is generated, so the interfaces each class lists are its contract.
 * Warning 1591, for missing XML docs, is turned off for the file and restored after the namespace.
 */
#pragma warning disable 1591

namespace ESRI.ArcObjects.Core {
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	
	/// <summary>
	/// Listing both IFeatureProgress and IReplicaProgress lets one COM object be handed to code
	/// that expects either progress interface. Their members below are explicit, so callers reach
	/// them only through a cast to that interface.
	/// </summary>
	[ComImport()]
	[Guid("1557A33B-B121-4970-B274-7D7B703AC3E9")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DEProgressorClass : DEProgressor, IFeatureProgress, IReplicaProgress {
		
		/// <summary>
		/// MethodCodeType.Runtime with InternalCall tells the CLR that the body comes from the
		/// runtime rather than from managed code, and here that means the call goes to the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Step();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Startup(esriReplicaProgress rProgress);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Geodatabase.IFeatureProgress.FeatureClassName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern long global::ESRI.ArcGIS.Geodatabase.IFeatureProgress.MinFeatures { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern long global::ESRI.ArcGIS.Geodatabase.IFeatureProgress.MaxFeatures { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern long global::ESRI.ArcGIS.Geodatabase.IFeatureProgress.Position { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern long global::ESRI.ArcGIS.Geodatabase.IFeatureProgress.StepValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// IsCancelled is the only getter among these interface members; the rest are set-only, so
        /// through them the object hands back just the cancel flag.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Geodatabase.IFeatureProgress.IsCancelled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// [param: In] marks each setter's value as marshalled into the COM object only.
        /// </summary>
        extern global::ESRI.ArcGIS.GeoDatabaseDistributed.esriReplicaProgress global::ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress.CurrentReplicaOperation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: In] set; }
        extern int global::ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress.ReplicaOperations { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: In] set; }
        extern int global::ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress.ReplicaObjectCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: In] set; }
	}
	
	[ComImport()]
	[Guid("FE5E515A-FC19-45E8-8E2D-46EDE0554E52")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DataChangesExporterClass : DataChangesExporter, IExportDataChanges {
		
		/// <summary>
		/// The file name crosses as a BSTR and dataChanges as a COM interface pointer; exportOption
		/// and overwriteIfExists pass as plain values.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ExportDataChanges([In(), MarshalAs(UnmanagedType.BStr)] string ExportFileName, [In(), ComAliasName("ESRI.ArcGIS.GeoDatabaseDistributed.esriExportDataChangesOption")] esriExportDataChangesOption exportOption, [In(), MarshalAs(UnmanagedType.Interface)] IDataChanges dataChanges, [In()] bool overwriteIfExists);
	}
	
	/// <summary>The DataChangesUIClass coclass (uuid('A5F69312-BAEB-49BF-9151-CD7B9F16BA13')).</summary>
	[ComImport()]
	[Guid("A5F69312-BAEB-49BF-9151-CD7B9F16BA13")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DataChangesUIClass : DataChangesUI, IDisconnectedEditingUI, IDataChangesUI {
		
		/// <summary>
		/// parantHWnd travels as a 32-bit int tagged with the OLE_HANDLE alias, so a caller holding
		/// a 64-bit handle must narrow it first.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Show([In()] bool Show, [In(), ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parantHWnd);
	}
	
	/// <summary>The DataConnectionCallbackClass coclass (uuid('206B036E-A419-11D2-A08A-0000F8775BF9')).</summary>
	[ComImport()]
	[Guid("206B036E-A419-11D2-A08A-0000F8775BF9")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DataConnectionCallbackClass : DataConnectionCallback, IDataConnectionCallback {
		
		/// <summary>
		/// NameChanged takes and returns nothing, so any effect it has lives in the COM object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void NameChanged();
	}
}

#pragma warning restore 1591
