/*
 * Gives .NET code access to a native COM network dataset object. Every member is an extern
 * InternalCall stub, so the runtime hands each call to the coclass named by the class GUID and no
 * logic runs in managed code. Strings cross the boundary as BSTRs and object arguments and results
 * as COM interface pointers, as the MarshalAs attributes direct. The members cover several areas:
 * schema editing (sources, attributes, schema updates), building, element queries by ID, object ID
 * or position, time zone conversion, dataset management, schema locks and versioning. Query
 * methods such as QueryEdge return nothing and take the element object as an argument, so the
 * caller must first obtain one, for example from CreateNetworkElement.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// ComImport with this GUID ties the class to the native coclass. ClassInterfaceType.None means
	/// no class interface is generated, so COM-side clients reach the object only through the
	/// interfaces in the base list, and each extern signature must match the interface member it
	/// implements.
	/// </summary>
	[ComImport,
	ClassInterface(ClassInterfaceType.None),
	Guid("5F1F09D6-571A-4B71-8DDE-DDA40C2A61BB")]
	public class NetworkDatasetClass : NetworkDataset, IDatasetComponent2, IFeatureClassContainer, INetworkDataset, INetworkBuild, INetworkQuery, IDataset, IDatasetEdit, IDatasetEditInfo, ISchemaLock, IVersionedObject, IDatasetAnalyze, IGeoDataset, IGeoDatasetSchemaEdit, IMetadata, IMetadataEdit, INativeTypeInfo, ISupportErrorInfo
	{
	    /// <summary>
	    /// Explicit implementation, so Subsets is reachable only through an IDataset reference, not
	    /// through a NetworkDatasetClass variable.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// BrowseName is read-write, unlike the read-only IDataset Name declared further down.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Looks up a feature class by its integer ID; get_ClassByName below does the same by name
		/// and get_Class by position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern IFeatureClass get_ClassByID([In] int ID);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern IFeatureClass get_ClassByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Attributes can be fetched by name or by index; the index form pairs with a count to walk
		/// all attributes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern INetworkAttribute get_AttributeByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern INetworkAttribute get_Attribute([In] int Index);
		/// <summary>
		/// Sources have three lookups: by ID, by name and by index; the ID is the value the element
		/// query methods below take as SourceID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern INetworkSource get_SourceByID([In] int ID);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern INetworkSource get_SourceByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern INetworkSource get_Source([In] int Index);
		/// <summary>
		/// Takes a polygon as the location argument and returns a polygon for the dirty area it
		/// asks about.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern IPolygon get_DirtyArea([In, MarshalAs(UnmanagedType.Interface)] IPolygon Location);
		/// <summary>
		/// AddAttribute, AddSource, DeleteAttribute and DeleteSource take the interface object
		/// itself rather than a name or ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void AddAttribute([In, MarshalAs(UnmanagedType.Interface)] INetworkAttribute Attribute);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void AddSource([In, MarshalAs(UnmanagedType.Interface)] INetworkSource Source);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void DeleteAttribute([In, MarshalAs(UnmanagedType.Interface)] INetworkAttribute Attribute);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void DeleteSource([In, MarshalAs(UnmanagedType.Interface)] INetworkSource Source);
		/// <summary>
		/// Applies schema changes described by a network dataset data element.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void UpdateSchema([In, MarshalAs(UnmanagedType.Interface)] IDENetworkDataset DataElement);
		/// <summary>
		/// Builds over the given envelope and returns an envelope as its result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern IEnvelope BuildNetwork([In, MarshalAs(UnmanagedType.Interface)] IEnvelope areaToBuild);
		/// <summary>
		/// Element counts are per element type, so counting everything takes one call per
		/// esriNetworkElementType value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] virtual public extern int get_ElementCount([In] esriNetworkElementType ElementType);
		/// <summary>
		/// Forward star objects are created from the dataset; the adjacencies variant is a separate
		/// factory.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern INetworkForwardStar CreateForwardStar();
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern INetworkForwardStarAdjacencies CreateForwardStarAdjacencies();
		/// <summary>
		/// Creates an element object of the requested type, which QueryEdge, QueryJunction and
		/// QueryTurn take as their last argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern INetworkElement CreateNetworkElement([In] esriNetworkElementType ElementType);
		/// <summary>
		/// EIDs are 64-bit; the edge query also takes a direction, and the junction and turn
		/// queries do not.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void QueryEdge([In] long EID, [In] esriNetworkEdgeDirection Direction, [In, MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void QueryJunction([In] long EID, [In, MarshalAs(UnmanagedType.Interface)] INetworkJunction Junction);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void QueryTurn([In] long EID, [In, MarshalAs(UnmanagedType.Interface)] INetworkTurn Turn);
		/// <summary>
		/// Element lookups by feature key take an integer SourceID plus a 64-bit OID; the position
		/// and segment variants add a position or a from and to position along that feature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern IEnumNetworkElement get_ElementsByOID([In] int SourceID, [In] long OID);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern IEnumNetworkElement get_EdgesByPosition([In] int SourceID, [In] long OID, [In] double Position);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern IEnumNetworkElement get_EdgesBySegment([In] int SourceID, [In] long OID, [In] double fromPosition, [In] double toPosition);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern IEnumNetworkElement get_Elements([In] esriNetworkElementType ElementType);
		/// <summary>
		/// Batch form of get_ElementsByOID, taking the OIDs as an ILongLongArray instead of one at
		/// a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern IEnumNetworkElement get_ElementsByOIDs([In] int SourceID, [In, MarshalAs(UnmanagedType.Interface)] ILongLongArray oids);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern IEnumNetworkElement get_ElementsForSource([In] int SourceID);
		/// <summary>
		/// PopulateIDCache fills the ID cache for one source per call; ClearIDCache takes no
		/// source.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void ClearIDCache();
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void PopulateIDCache([In] int SourceID);
		/// <summary>
		/// Returns an integer time zone ID for an element, which is the form the two conversion
		/// methods below take as localTimeZoneID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] virtual public extern int get_TimeZoneID([In, MarshalAs(UnmanagedType.Interface)] INetworkElement networkElement);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern DateTime ConvertLocalTimeToUTCTime([In] int localTimeZoneID, [In] DateTime localTime);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern DateTime ConvertUTCTimeToLocalTime([In] int localTimeZoneID, [In] DateTime utcTime);
		/// <summary>
		/// Takes a UTC time and usage flag and returns the dynamic traffic start and end times
		/// through the two out parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void RefreshDynamicTrafficData([In] DateTime utcTime, [In] esriNetworkTimeUsage utcTimeUsage, out DateTime pDynamicTrafficUTCStartTime, out DateTime pDynamicTrafficUTCEndTime);
		/// <summary>
		/// Copy, Delete and Rename each come with a Can method, so callers can test the operation
		/// before invoking it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern bool CanCopy();
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern bool CanDelete();
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void Delete();
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern bool CanRename();
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern bool IsBeingEdited();
		/// <summary>
		/// ChangeSchemaLock sets the lock; GetCurrentSchemaLocks returns the current locks through
		/// an out enumerator rather than a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void ChangeSchemaLock([In] esriSchemaLock schemaLock);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void GetCurrentSchemaLocks([MarshalAs(UnmanagedType.Interface)] out IEnumSchemaLockInfo schemaLockInfo);
		/// <summary>
		/// Three versioning entry points: a plain register or unregister flag, a register that can
		/// move edits to base (see SupportsMovingEditsToBase) and an unregister with a compress
		/// option.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void RegisterAsVersioned([In] bool isVersioned);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern bool SupportsMovingEditsToBase();
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void RegisterAsVersioned3([In] bool moveEditsToBase);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void UnRegisterAsVersioned3([In] bool compressDefault);
		/// <summary>
		/// Reports both registration flags through out parameters in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void GetVersionRegistrationInfo(out bool isRegistered, out bool isMovingEditsToBase);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void Analyze([In] int tableComponents);
		/// <summary>
		/// Check this property before calling AlterSpatialReference.
		/// </summary>
		virtual public extern bool CanAlterSpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void AlterSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference SpatialReference);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		// IDatasetComponent2 members, as callers in other parts implement them.
		extern ESRI.ArcGIS.Geodatabase.IDEDataset IDatasetComponent2.DataElement { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geodatabase.IDataset IDatasetComponent2.Parent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		extern int IDatasetComponent2.ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		// IGeoDataset members, as callers in other parts implement them.
		extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// Extent and SpatialReference are reachable only through an IGeoDataset reference.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset.Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		// IDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		// IDataset members, as the interface declares them.
		extern string IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		extern ESRI.ArcGIS.esriSystem.IName IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    public virtual extern string Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    public virtual extern IWorkspace Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The Classes enumerator is explicit; ClassCount and get_Class below give indexed access
        /// to the same container.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumFeatureClass ESRI.ArcGIS.Geodatabase.IFeatureClassContainer.Classes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		public virtual extern bool IsRegisteredAsVersioned { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Metadata is read-write and exchanged as a property set interface.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern int ClassCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] public virtual extern IFeatureClass get_Class(int Index);
        /// <summary>
        /// CanUndo, CanEdit and CanRedo are read-only flags.
        /// </summary>
        public virtual extern bool CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern bool CanEdit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern bool CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
