/*
 * Declares a COM interface for creating, deleting, updating, querying and traversing records
 * identified by source IDs and System.Guid global IDs. Calls bind by vtable position rather than
 * by name. Callers get the interface by casting a COM object, which makes the runtime issue a
 * QueryInterface for the Guid on the attribute. Results come back as return values or through out
 * parameters that hold esriSystem array interfaces.
 */
namespace ESRI.ArcGIS.Geodatabase {
	using System.Runtime.InteropServices;

	/// <summary>
	/// If this Guid changes, casts from existing COM objects to this interface fail.
	/// </summary>
	[Guid("DD3788D4-7622-4EC4-9FFC-5F97673D5405")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IBaseNetworkAssociation {
		/// <summary>
		/// Members must stay in this order, because with InterfaceIsIUnknown each one maps to the
		/// next vtable slot after the three IUnknown methods; the enum argument is marshaled as a
		/// 32-bit integer.
		/// </summary>
		long AddConnectivityAssociation([In, MarshalAs(UnmanagedType.I4)] esriUtilityNetworkAssociationType AssociationType, [In, MarshalAs(UnmanagedType.I4)] int fromNetworkSourceID, [In] System.Guid fromGlobalID, [In, MarshalAs(UnmanagedType.I4)] int FromTerminalID, [In, MarshalAs(UnmanagedType.I4)] int toNetworkSourceID, [In] System.Guid toGlobalID, [In, MarshalAs(UnmanagedType.I4)] int ToTerminalID, [In] double PercentAlong);
		long AddContainmentAssociation([In] System.Guid assignGlobalID, [In, MarshalAs(UnmanagedType.I4)] int containerSourceID, [In] System.Guid containerGlobalID, [In, MarshalAs(UnmanagedType.I4)] int contentSourceID, [In] System.Guid contentGlobalID, [In] bool IsContentVisible);
		void DeleteConnectivityAssociation([In, MarshalAs(UnmanagedType.I4)] esriUtilityNetworkAssociationType AssociationType, [In] System.Guid associationGlobalID);
		void DeleteContainmentAssociation([In] System.Guid associationGlobalID);
		void DeleteAssociations([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray GlobalIDs);
		/// <summary>
		/// The extent, flags, count and spatial reference go in, while maxCountExceeded and
		/// Associations are filled by the callee, so callers read them only after the call returns.
		/// </summary>
		void SynthesizeAssociationGeometries([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [In] bool includeConnectivity, [In] bool includeAttachments, [In] bool includeContainment, [In] int maxGeometryCount, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference OutputSpatialReference, out bool maxCountExceeded, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray Associations);
		void UpdateAssociation([In] System.Guid associationGlobalID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet attributeValuesPropertySet);
		void QueryAssociations([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray sourceIDArray, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray globalIDArray, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray TerminalID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray associationTypeArray, [In] bool isReturningDeletes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray associationArray);
		/// <summary>
		/// Takes three input arrays, four enum arguments each sent as a 32-bit integer, a flag and
		/// a depth limit, and hands back three separate arrays in one call.
		/// </summary>
		void TraverseAssociations([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray sourceIDArray, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray globalIDArray, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray TerminalID, [In, MarshalAs(UnmanagedType.I4)] esriAssociationTraversalType traversalType, [In, MarshalAs(UnmanagedType.I4)] esriAssociationTraversalDirection traversalDirection, [In, MarshalAs(UnmanagedType.I4)] esriAssociationDirtyStatusFilter dirtyFilter, [In, MarshalAs(UnmanagedType.I4)] esriAssociationErrorStatusFilter errorFilter, [In] bool isStoppingAtFirstSpatial, [In] int maxDepth, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray associationArray, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray outputSourceID, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray outGlobalIDArray);
	}
}
