/*
 * Declares managed views of three Network Analyst COM interfaces, so .NET code can call a native
 * solver through runtime-callable wrappers. The first interface holds solve settings such as layer
 * name, snap tolerances, field maps, map output, spatial reference and travel mode. The second
 * exposes a map image and messages from a solve, and the third reads the properties of a travel
 * mode. The interfaces hold no state or code of their own: each member forwards to the COM object
 * behind the wrapper, which is reached by casting. Because each interface is IUnknown-based, calls
 * bind by slot position, so members must keep their declared order.
 */
namespace ESRI.ArcGIS.NetworkAnalyst
{
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Display;
	using ESRI.ArcGIS.Geodatabase;
	using ESRI.ArcGIS.Server;
	using ESRI.ArcGIS.GISClient;
	using ESRI.ArcGIS.Carto;
	using ESRI.ArcGIS.Geoprocessing;
	using ESRI.ArcGIS.DataSourcesFile;
	/// <summary>
	/// ComImport with Guid makes the runtime treat this as an existing COM interface, and the Guid
	/// is the identifier requested by QueryInterface when a wrapper is cast to it. If the native
	/// object does not support it, the cast throws InvalidCastException.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("772C5838-6220-4AFA-A20F-9FEF6576BF04")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface INAServerSolverParams4 : INAServerSolverParams3
	{
		/// <summary>
		/// BStr marshaling converts between .NET strings and COM BSTRs. The getter's BSTR is
		/// converted on return; the setter's In parameter is marshaled toward the native side only.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610678272)]
		string NALayerName
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678272)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(1610678272)]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		/// <summary>
		/// A double is blittable, so it crosses unchanged without a MarshalAs attribute.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610678274)]
		double SnapTolerance
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678274)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(1610678274)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		[System.Runtime.InteropServices.DispIdAttribute(1610678276)]
		double MaxSnapTolerance
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678276)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(1610678276)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		/// <summary>
		/// An enum crosses as its underlying integer, so the value set here must be one the native
		/// side accepts for esriUnits.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610678278)]
		ESRI.ArcGIS.esriSystem.esriUnits SnapToleranceUnits
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678278)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(1610678278)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		/// <summary>
		/// The field-map array uses an explicit setter and getter method pair rather than a
		/// property, and the pair takes two slots in this order. The array is passed by ref but
		/// marked In, so it goes to the native side as a SAFEARRAY and changes made there are not
		/// copied back.
		/// </summary>
		void set_NAClassCandidateFieldMaps([System.Runtime.InteropServices.In()] ref ESRI.ArcGIS.NetworkAnalyst.INAClassCandidateFieldMap[] ppNAClassCandidateFieldMaps);
		/// <summary>
		/// Returns a managed array built from the native SAFEARRAY of interface pointers, with each
		/// element wrapped for .NET.
		/// </summary>
		ESRI.ArcGIS.NetworkAnalyst.INAClassCandidateFieldMap[] get_NAClassCandidateFieldMaps();
		/// <summary>
		/// On COM interfaces a bool marshals by default as VARIANT_BOOL, so true crosses as -1 and
		/// false as 0.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610678282)]
		bool ReturnMap
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678282)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(1610678282)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		/// <summary>
		/// Interface marshaling passes the description as a COM interface pointer, so the native
		/// side works on the same object the caller holds, not a copy.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610678284)]
		ESRI.ArcGIS.Carto.IMapDescription MapDescription
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678284)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(1610678284)]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		[System.Runtime.InteropServices.DispIdAttribute(1610678286)]
		ESRI.ArcGIS.Carto.IImageDescription ImageDescription
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678286)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(1610678286)]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		/// <summary>
		/// The spatial reference likewise crosses as an interface pointer, so later changes to that
		/// object are visible to the native side.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610678288)]
		ESRI.ArcGIS.Geometry.ISpatialReference OutputSpatialReference
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678288)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(1610678288)]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		/// <summary>
		/// This and the next two members follow LayerToken's pattern, and their slot positions come
		/// after every member above them.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610743808)]
		bool ReturnPartialResultsOnError
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610743808)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(1610743808)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		[System.Runtime.InteropServices.DispIdAttribute(1610743810)]
		bool SaveLayerOnServer
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610743810)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(1610743810)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		[System.Runtime.InteropServices.DispIdAttribute(1610743812)]
		string LayerToken
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610743812)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(1610743812)]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		/// <summary>
		/// TravelMode is the last slot, so new members may only be appended after it; inserting one
		/// earlier would shift every later call to the wrong native method.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610809344)]
		string TravelMode
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610809344)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(1610809344)]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	}
	/// <summary>
	/// Only getters are declared, so results can be read through this interface but not assigned.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("E8C632B3-B750-46ED-A40B-8F2494B1922C")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface INAServerSolverResults2 : INAServerSolverResults
	{
		/// <summary>
		/// The map image comes back as an interface pointer wrapped as IMapImage.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610678272)]
		ESRI.ArcGIS.Carto.IMapImage MapImage
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678272)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		[System.Runtime.InteropServices.DispIdAttribute(1610678273)]
		ESRI.ArcGIS.Geodatabase.IGPMessages SolveMessages
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678273)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
	}
	/// <summary>
	/// Every member here is get-only, so the properties of a travel mode can be read through this
	/// interface but not changed.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("55BA1D5A-7C63-4687-91F4-D39457866924")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface INAServerTravelMode2 : INAServerTravelMode
	{
		[System.Runtime.InteropServices.DispIdAttribute(1610678272)]
		string Name
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678272)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		[System.Runtime.InteropServices.DispIdAttribute(1610678273)]
		string ItemID
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678273)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		[System.Runtime.InteropServices.DispIdAttribute(1610678274)]
		string ImpedanceAttributeName
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678274)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		[System.Runtime.InteropServices.DispIdAttribute(1610678275)]
		string TimeAttributeName
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678275)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		[System.Runtime.InteropServices.DispIdAttribute(1610678276)]
		string DistanceAttributeName
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678276)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// The names come back as an IStringArray interface rather than a managed string array, so
		/// they are read through that interface's own members.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610678277)]
		ESRI.ArcGIS.esriSystem.IStringArray RestrictionAttributeNames
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678277)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// An object array without MarshalAs uses the default SAFEARRAY of VARIANT, so each element
		/// arrives as a boxed .NET value whose type depends on what the native side stored.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610678278)]
		object[] AttributeParameterValues
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678278)]
			get;
		}
		[System.Runtime.InteropServices.DispIdAttribute(1610678279)]
		bool UseHierarchy
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678279)]
			get;
		}
		/// <summary>
		/// The enum arrives as its integer value; a number outside
		/// esriNetworkForwardStarBacktrack's declared members still converts without error.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610678280)]
		ESRI.ArcGIS.Geodatabase.esriNetworkForwardStarBacktrack RestrictUTurns
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678280)]
			get;
		}
		/// <summary>
		/// Struct marshaling returns a VARIANT as an object, so the value is boxed and may be null
		/// when the VARIANT is empty; check its type before casting.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610678281)]
		object OutputGeometryPrecision
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678281)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			get;
		}
		/// <summary>
		/// This enum also crosses as its underlying integer.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610678282)]
		ESRI.ArcGIS.esriSystem.esriUnits OutputGeometryPrecisionUnits
		{
			[System.Runtime.InteropServices.DispIdAttribute(1610678282)]
			get;
		}
	}
}
