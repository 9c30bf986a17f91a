/*
 * Declares the COM view of a network feature class. It restates, ahead of its own members, the
 * members it shares with IFeatureClass, then adds the geometric-network getters, so one interface
 * pointer reaches all of them. Because the interface is IUnknown-based, each call goes through the
 * native vtable slot matching the member's position here, which is why inherited members are
 * written out again rather than left to .NET inheritance. Strings cross as BSTRs, objects cross as
 * COM interface pointers, and the runtime supplies every body.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with InterfaceIsIUnknown makes callers bind by slot, not by name or DispId.
	/// Inserting, removing or reordering any member below would send every later call to the wrong
	/// native method. The Guid is the IID used in QueryInterface when a COM object is cast to this
	/// type.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("EE2896B0-5ED8-11D2-AA8A-00C04FA37B82")]
	public interface INetworkClass : IFeatureClass
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		int FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// DispIds matter only to late-bound IDispatch callers. Calls through this vtable-based
		/// interface ignore them and use slot order alone.
		/// </summary>
		[DispId(1610678273)]
		IFields Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678274)]
		IIndexes Indexes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

		[DispId(1610678279)]
		bool HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678280)]
		string OIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678281)]
		ESRI.ArcGIS.esriSystem.UID CLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678282)]
		ESRI.ArcGIS.esriSystem.UID EXTCLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Marshalled as a bare IUnknown, so the caller receives a plain object. Casting it to a
		/// specific interface triggers a QueryInterface on the native object.
		/// </summary>
		[DispId(1610678283)]
		object Extension
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		[DispId(1610678284)]
		ESRI.ArcGIS.esriSystem.IPropertySet ExtensionProperties
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610743808)]
		int ObjectClassID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// A native property that takes an argument is exposed as a C# indexer. IndexerName makes
		/// its getter appear as get_RelationshipClasses instead of the default get_Item.
		/// </summary>
		[IndexerName("RelationshipClasses")]
		[DispId(1610743809)]
		IEnumRelationshipClass this[[In] esriRelRole Role]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610743810)]
		string AliasName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610809344)]
		ESRI.ArcGIS.Geometry.esriGeometryType ShapeType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610809345)]
		esriFeatureType FeatureType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610809346)]
		string ShapeFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610809347)]
		IField AreaField
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610809348)]
		IField LengthField
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610809349)]
		IFeatureDataset FeatureDataset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeature CreateFeature();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeature GetFeature([In] long OID);

		/// <summary>
		/// UnmanagedType.Struct on an object parameter means whatever managed value is passed as
		/// fids is converted to a VARIANT before the native call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatureCursor GetFeatures([In, MarshalAs(UnmanagedType.Struct)] object fids, [In] bool Recycling);

		[DispId(1610809353)]
		int FeatureClassID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatureBuffer CreateFeatureBuffer();

		/// <summary>
		/// The count comes back as a 64-bit long. It is not truncated to int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		long FeatureCount([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatureCursor Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter filter, [In] bool Recycling);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatureCursor Update([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter filter, [In] bool Recycling);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatureCursor Insert([In] bool useBuffering);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISelectionSet Select([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);

		/// <summary>
		/// The DispId range changes here. These last members follow all the shared feature-class
		/// slots in order.
		/// </summary>
		[DispId(1610874880)]
		IGeometricNetwork GeometricNetwork
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// C# allows only one parameterized indexer per interface, and RelationshipClasses already
		/// uses it. This parameterized getter is therefore spelled as a get_ method, with
		/// SpecialName marking it as an accessor, while it still holds its own slot at this
		/// position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		int get_FieldToWeightMapping([In] int FieldIndex);

		[DispId(1610874882)]
		esriNetworkClassAncillaryRole NetworkAncillaryRole
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
