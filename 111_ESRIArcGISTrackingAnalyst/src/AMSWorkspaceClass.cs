/*
 * Declares a managed wrapper for a native COM workspace object. .NET code can create it and call
 * it through the workspace, feature workspace, dataset, workspace property and temporal statistics
 * interfaces it lists. No member has a managed body: every method and accessor is extern with
 * InternalCall, so the runtime marshals the arguments and forwards each call to the native
 * instance behind the wrapper. Strings cross as BSTRs, and object arguments and results cross as
 * COM interface pointers. Several interface members are declared twice, once public and once as an
 * explicit implementation, and the static type of the caller's reference decides which one binds.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
	/// <summary>
	/// With ComImport, the runtime uses this Guid as the class identifier when it creates the
	/// native object on construction with new. Changing it makes construction target a different
	/// registered class, or fail with an exception if none is registered.
	/// </summary>
	[Guid("A677AB58-2FB8-11D5-B7E2-00010265ADC5")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class AMSWorkspaceClass : AMSWorkspace, IWorkspaceProperties, ITxDiagnostics, IWorkspace, IAMSWorkspace, IFeatureWorkspace, IDataset, ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalWorkspaceStatistics, ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalWorkspaceStatistics2, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
	    /// <summary>
	    /// This is the explicit IDataset.Subsets property, and only a caller holding an IDataset
	    /// reference reaches it. Code typed as this class uses the public get_Subsets method
	    /// further down instead.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// As a read-write property, BrowseName is reachable only through an IDataset reference.
        /// The public get_BrowseName and set_BrowseName methods below serve callers that use the
        /// class type.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// SpecialName marks get_Property and set_Property as the accessor pair of a parameterized
		/// property. C# cannot declare such a property directly, so both appear as ordinary methods
		/// keyed by the property group and an int property type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IWorkspaceProperty get_Property([In] esriWorkspacePropertyGroupType propertyGroup, [In] int PropertyType);
		/// <summary>
		/// Takes the same group and type pair as get_Property, followed by the new value; the
		/// runtime passes all three to the native setter in that order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Property([In] esriWorkspacePropertyGroupType propertyGroup, [In] int PropertyType, [In][MarshalAs(UnmanagedType.Interface)] IWorkspaceProperty WorkspaceProperty);
		public virtual extern IPropertySet ConnectionProperties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		public virtual extern IWorkspaceFactory WorkspaceFactory { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// get_Datasets and get_DatasetNames both take a dataset type filter. The first returns an
		/// enumeration of dataset objects and the second an enumeration of names only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumDataset get_Datasets([In] esriDatasetType DatasetType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumDatasetName get_DatasetNames([In] esriDatasetType DatasetType);
		/// <summary>
		/// UnmanagedType.BStr on the return means the native getter hands back a BSTR, which the
		/// runtime converts into a managed string.
		/// </summary>
		public virtual extern string PathName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// This Type returns esriWorkspaceType, while IDataset also has a Type property with a
		/// different return type. C# cannot overload a property on return type alone, so that one
		/// is declared explicitly further down.
		/// </summary>
		public virtual extern esriWorkspaceType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsDirectory();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Exists();
		/// <summary>
		/// The SQL text is passed through as a BSTR with no managed checks. No member here
		/// preserves the native signature, so an error HRESULT from the native call surfaces in
		/// managed code as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExecuteSQL([In][MarshalAs(UnmanagedType.BStr)] string sqlStmt);
		/// <summary>
		/// Connect and Disconnect take no arguments and return nothing, so a failure shows up only
		/// as an exception from the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Connect();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFeatureClass OpenFeatureClass([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITable OpenTable([In][MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// This is the public CreateTable. The explicit IFeatureWorkspace.CreateTable further down
		/// has the same parameters and is the one bound when the caller's reference is typed as
		/// IFeatureWorkspace.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITable CreateTable([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IFields Fields, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID clsid, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID EXTCLSID, [In][MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);
		/// <summary>
		/// Works like CreateTable but takes two more inputs, the feature type and the shape field
		/// name, and returns a feature class. The UID arguments cross as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFeatureClass CreateFeatureClass([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IFields Fields, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID clsid, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID EXTCLSID, [In] esriFeatureType FeatureType, [In][MarshalAs(UnmanagedType.BStr)] string ShapeFieldName, [In][MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IQueryDef CreateQueryDef();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFeatureDataset OpenFeatureQuery([In][MarshalAs(UnmanagedType.BStr)] string QueryName, [In][MarshalAs(UnmanagedType.Interface)] IQueryDef pQueryDef);
		/// <summary>
		/// StoreProperties takes no arguments, while LoadProperties takes a table name passed as a
		/// BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StoreProperties();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadProperties([In][MarshalAs(UnmanagedType.BStr)] string bstrTableName);
		/// <summary>
		/// From here, OpenTable, CreateTable, OpenFeatureClass, CreateFeatureClass, CreateQueryDef
		/// and OpenFeatureQuery are also implemented explicitly for IFeatureWorkspace, alongside
		/// their public twins. A marshalling change made to one twin does not carry over to the
		/// other.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITable IFeatureWorkspace.OpenTable([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern  ITable IFeatureWorkspace.CreateTable([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IFields Fields, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID CLSID, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID EXTCLSID, [In][MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IFeatureClass IFeatureWorkspace.OpenFeatureClass([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IFeatureClass IFeatureWorkspace.CreateFeatureClass([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IFields Fields, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID CLSID, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID EXTCLSID, [In] esriFeatureType FeatureType, [In][MarshalAs(UnmanagedType.BStr)] string ShapeFieldName, [In][MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);
		/// <summary>
		/// OpenFeatureDataset and CreateFeatureDataset exist only in public form. The spatial
		/// reference from the Geometry library is passed as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFeatureDataset OpenFeatureDataset([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFeatureDataset CreateFeatureDataset([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IQueryDef IFeatureWorkspace.CreateQueryDef();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IFeatureDataset IFeatureWorkspace.OpenFeatureQuery([In][MarshalAs(UnmanagedType.BStr)] string QueryName, [In][MarshalAs(UnmanagedType.Interface)] IQueryDef QueryDef);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRelationshipClass OpenRelationshipClass([In][MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// The long argument list goes positionally to the native call, so the four key names at
		/// the end must stay in origin primary, destination primary, origin foreign, destination
		/// foreign order. Cardinality and Notification are plain enum values, and the two bools set
		/// the composite and attributed flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRelationshipClass CreateRelationshipClass([In][MarshalAs(UnmanagedType.BStr)] string relClassName, [In][MarshalAs(UnmanagedType.Interface)] IObjectClass OriginClass, [In][MarshalAs(UnmanagedType.Interface)] IObjectClass DestinationClass, [In][MarshalAs(UnmanagedType.BStr)] string ForwardLabel, [In][MarshalAs(UnmanagedType.BStr)] string BackwardLabel, [In] esriRelCardinality Cardinality, [In] esriRelNotification Notification, [In] bool IsComposite, [In] bool IsAttributed, [In][MarshalAs(UnmanagedType.Interface)] IFields relAttrFields, [In][MarshalAs(UnmanagedType.BStr)] string OriginPrimaryKey, [In][MarshalAs(UnmanagedType.BStr)] string destPrimaryKey, [In][MarshalAs(UnmanagedType.BStr)] string OriginForeignKey, [In][MarshalAs(UnmanagedType.BStr)] string destForeignKey);
		/// <summary>
		/// joinForward chooses the direction across the relationship class. The source rows are
		/// described by a query filter and a selection set, and TargetColumns names the output
		/// columns as one BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITable OpenRelationshipQuery([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass relClass, [In] bool joinForward, [In][MarshalAs(UnmanagedType.Interface)] IQueryFilter SrcQueryFilter, [In][MarshalAs(UnmanagedType.Interface)] ISelectionSet SrcSelectionSet, [In][MarshalAs(UnmanagedType.BStr)] string TargetColumns, [In] bool DoNotPushJoinToDB);
		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern ESRI.ArcGIS.esriSystem.IName FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// These are the public method forms of the BrowseName accessors. SpecialName marks them as
		/// a property pair for callers that do not go through IDataset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_BrowseName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_BrowseName([In][MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// The explicit IDataset.Type returns esriDatasetType and is reachable only through an
		/// IDataset reference, because the public Type above returns the workspace type.
		/// </summary>
		extern esriDatasetType IDataset.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// This is the method form of the Subsets getter that is declared explicitly at the top of
		/// the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumDataset get_Subsets();
		public virtual extern IWorkspace Workspace { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_PropertySet();
		/// <summary>
		/// CanCopy, CanDelete and CanRename are separate calls from Copy, Delete and Rename, and
		/// nothing here links them. A caller that wants the check has to make it first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset Copy([In][MarshalAs(UnmanagedType.BStr)] string copyName, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In][MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Each statistics getter from here to get_QueuedMessageCounts returns a whole property set
		/// rather than a single number. A caller reads the individual values by name from the
		/// returned set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_AllTrackCounts();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_AllMessageRates();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_AllSampleSizes();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_AllTotalFeatureCounts();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_ConnectionStatus();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_ReceivedMessageCounts();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_PulledMessageCounts();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_DiscardedMessageCounts();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_CurrentDiscardedMessageCounts();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_QueuedMessageCounts();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetAllFeatureCounts();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetAllMessageRates();
		/// <summary>
		/// The int sample size is forwarded as given. The shown code applies no range check, so
		/// zero or negative values reach the native object unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetAllSampleSizes([In] int lSampleSize);
		/// <summary>
		/// From here, the ITemporalWorkspaceStatistics2 statistics are declared explicitly as
		/// properties rather than the get_ methods above. They bind only when the caller holds an
		/// ITemporalWorkspaceStatistics2 reference.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalWorkspaceStatistics2.AllTrackCounts
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalWorkspaceStatistics2.AllMessageRates
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalWorkspaceStatistics2.AllSampleSizes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalWorkspaceStatistics2.AllTotalFeatureCounts
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalWorkspaceStatistics2.ConnectionStatus
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalWorkspaceStatistics2.ReceivedMessageCounts
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalWorkspaceStatistics2.PulledMessageCounts
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalWorkspaceStatistics2.DiscardedMessageCounts
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalWorkspaceStatistics2.CurrentDiscardedMessageCounts
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalWorkspaceStatistics2.QueuedMessageCounts
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// These are the explicit ITemporalWorkspaceStatistics2 counterparts of the reset and
		/// sample size methods, with the same parameters as the public versions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalWorkspaceStatistics2.ResetAllFeatureCounts();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalWorkspaceStatistics2.ResetAllMessageRates();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalWorkspaceStatistics2.SetAllSampleSizes([In] int lSampleSize);
		/// <summary>
		/// Returns the connection time as an ITime interface pointer through a SpecialName getter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.ITime get_ConnectionTime();
		/// <summary>
		/// get_Subscribed and get_SubscriptionTime are parameterized getters keyed by a service
		/// name passed as a BSTR. The first returns a bool and the second an ITime.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_Subscribed([In][MarshalAs(UnmanagedType.BStr)] string serviceName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.ITime get_SubscriptionTime([In][MarshalAs(UnmanagedType.BStr)] string serviceName);
		/// <summary>
		/// This implements ISupportErrorInfo. riid is passed by reference because the COM method
		/// takes a pointer to the interface identifier. The void return means a failing native
		/// result arrives only as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
