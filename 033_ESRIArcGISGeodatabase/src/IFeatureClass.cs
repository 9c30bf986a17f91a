/*
 * Maps the native feature class interface for managed callers. It extends IObjectClass with
 * feature creation, lookup by object ID, counting, search and update cursors, insert cursors and
 * selections. Every call runs on the COM object itself, and each member is dispatched through the
 * interface's vtable, so the order of declarations must match the native layout slot for slot.
 * Strings cross as BSTRs, and interface results cross as COM interface pointers.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Display;

	[Guid("D4803EE6-79F4-11D0-97FC-0080C7F79481")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFeatureClass : IObjectClass
	{
		/// <summary>
		/// These members are redeclared with new rather than inherited, because a ComImport
		/// interface's vtable holds only the members written in it. Dropping them would shift every
		/// later slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new int FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(1610678273)]
		new IFields Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678274)]
		new IIndexes Indexes
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new void AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new void DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new void AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new void DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

		/// <summary>
		/// From here on the members have no new modifier. Their position after DeleteIndex still
		/// fixes their slots.
		/// </summary>
		[DispId(1610678279)]
		bool HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[DispId(1610678280)]
		string OIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678281)]
		UID CLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678282)]
		UID EXTCLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678283)]
		object Extension
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		[DispId(1610678284)]
		IPropertySet ExtensionProperties
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610743808)]
		int ObjectClassID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// C# callers reach this as an indexer keyed by role, fc[role]. IndexerName gives it the
		/// name RelationshipClasses for languages that see it as a named property.
		/// </summary>
		[DispId(1610743809)][IndexerName("RelationshipClasses")]
		IEnumRelationshipClass this[[In] esriRelRole Role]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610743810)]
		string AliasName
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		IFeature CreateFeature();

		/// <summary>
		/// The OID is a C# long, so it crosses the boundary as a 64-bit integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		IFeature GetFeature([In] long OID);

		/// <summary>
		/// fids is typed object and marshaled as a VARIANT, so the compiler does not check the form
		/// of the ID collection passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		IFeatureCursor GetFeatures([In, MarshalAs(UnmanagedType.Struct)] object fids, [In] bool Recycling);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		IFeatureBuffer CreateFeatureBuffer();

		/// <summary>
		/// Returns a 64-bit count for the rows the given filter matches.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		long FeatureCount([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

		/// <summary>
		/// Search, Update and Insert each return a feature cursor. Their boolean arguments are
		/// passed by value to the native call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		IFeatureCursor Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter filter, [In] bool Recycling);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		IFeatureCursor Update([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter filter, [In] bool Recycling);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		IFeatureCursor Insert([In] bool useBuffering);

		/// <summary>
		/// The selection type and option are enums passed by value. The selection container is a
		/// workspace interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		ISelectionSet Select([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);
	    /// <summary>
	    /// These trailing members carry no DispId, and most carry no MethodImpl attribute, unlike
	    /// the ones above. As part of a ComImport interface, they still take vtable slots in this
	    /// order.
	    /// </summary>
	    IFeatureDataset FeatureDataset { get; }
	    string ShapeFieldName { get; }
	    esriGeometryType ShapeType { get; }
	    esriFeatureType FeatureType { get; }
        /// <summary>
        /// The AreaField and LengthField getters are marked InternalCall without
        /// MethodCodeType.Runtime.
        /// </summary>
        IField AreaField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        IField LengthField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    int FeatureClassID { get; }
	}
}
