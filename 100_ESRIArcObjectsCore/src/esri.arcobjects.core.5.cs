#pragma warning disable 1591

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// Wraps the COM class with this CLSID. TypeLibType 2 is the FCanCreate flag, and
	/// ClassInterface 0 is ClassInterfaceType.None, so no class interface is generated and callers
	/// work through the types in its base list. Its two methods have the same shape as those in
	/// CadLayerFactoryClass at the end of the file, so choosing between the two factories chooses
	/// which COM object does the work.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType((System.Int16)2)]
	[System.Runtime.InteropServices.Guid("E0F384B5-E0C1-11D2-9B30-00C04FA33299")]
	[System.Runtime.InteropServices.ClassInterface((System.Int16)0)]
	public class CadFeatureLayerFactoryClass : ESRI.ArcObjects.Core.CadFeatureLayerFactory, ESRI.ArcGIS.Carto.ILayerFactory
	{
		
		/// <summary>
		/// Returns an IEnumLayer marshalled back as a COM interface pointer. It takes no argument,
		/// so nothing from the caller shapes the enumeration it returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Carto.IEnumLayer LoadLayers();
		
		/// <summary>
		/// Accepts any object, marshalled as a raw IUnknown pointer, and returns the layers as an
		/// IEnumLayer. Because the parameter is typed object, the compiler checks nothing about
		/// what is passed, and a value the COM side rejects shows up only at run time as an
		/// exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Carto.IEnumLayer Create([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object inputObject);
	}

	/// <summary>
	/// Wraps the CAD layer COM class and lists every interface it answers to. Several of those
	/// interfaces declare members with the same name, such as Visible, Valid, Name, AreaOfInterest,
	/// Draw, DataSourceName and Connect. The class therefore gives such members explicit
	/// implementations, each dispatched through its own interface, so the type of the reference
	/// decides which one a caller reaches. Public virtual members serve callers who hold the class
	/// directly, and they also satisfy any listed interface whose matching member is not
	/// implemented explicitly.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType((System.Int16)2)]
	[System.Runtime.InteropServices.Guid("E299ADBD-A5C3-11D2-9B10-00C04FA33299")]
	[System.Runtime.InteropServices.ClassInterface((System.Int16)0)]
	public class CadLayerClass : ESRI.ArcObjects.Core.CadLayer, ESRI.ArcGIS.Carto.ILayer, ESRI.ArcObjects.Core.ICadLayer, ESRI.ArcGIS.DataSourcesFile.ICadDrawingLayers, ESRI.ArcGIS.DataSourcesFile.ICadTransformations, ESRI.ArcObjects.Core.ICad3DRenderMode, ESRI.ArcGIS.Display.IConnectionPointContainer, ESRI.ArcGIS.Geodatabase.IGeoDataset, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Carto.IDataLayer, ESRI.ArcGIS.Carto.IDataLayer2, ESRI.ArcGIS.Display.IDisplayAdmin, ESRI.ArcGIS.Carto.IIdentify, ESRI.ArcGIS.Carto.ILayerInfo, ESRI.ArcGIS.Carto.ILayerEffects, ESRI.ArcGIS.Carto.ILayerPosition, ESRI.ArcGIS.Carto.ILayerExtensions, ESRI.ArcGIS.Carto.IPublishLayer
	{
        /// <summary>
        /// Explicit IDataLayer implementation. The attributes sit inline on each accessor so that
        /// both the getter and the setter marshal the IName as an interface pointer. IDataLayer2
        /// declares its own DataSourceName further down, and a caller holding an IDataLayer2
        /// reference goes through that one instead.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Carto.IDataLayer.DataSourceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// Explicit method form of a parameterized getter: the caller passes a candidate IName and
        /// receives a bool. IDataLayer2 exposes the same check as an indexer keyed by an IName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Carto.IDataLayer.get_DataSourceSupported(ESRI.ArcGIS.esriSystem.IName Name);
        /// <summary>
        /// Transparency travels as a 16-bit short in both directions. No range is enforced on the
        /// managed side, so any value a caller sets is handed to the COM setter unchanged.
        /// </summary>
        extern short ESRI.ArcGIS.Carto.ILayerEffects.Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// ILayer.Visible and ICadLayer.Visible are separate explicit implementations, so which one
        /// runs depends only on the interface type of the reference used.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Getter only, with no setter. ICadLayer declares its own Valid, which is also read-only.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		
		/// <summary>
		/// This public Draw implicitly implements ILayer.Draw, because ILayer is listed and no
		/// explicit ILayer.Draw is declared. ICadLayer callers reach the separate explicit Draw
		/// further down. ComAliasName records the type-library name of the draw phase enum. The
		/// display and the cancel tracker cross as interface pointers, and all three parameters are
		/// marked In.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] ESRI.ArcGIS.esriSystem.esriDrawPhase drawPhase, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel trackCancel);
		
		/// <summary>
		/// Explicit ICadLayer name accessor, converted to and from a COM BSTR in each direction.
		/// ILayer.Name near the end of the class is a separate implementation for ILayer callers.
		/// </summary>
		extern string ESRI.ArcObjects.Core.ICadLayer.Name
		{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[param: System.Runtime.InteropServices.In()]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		set;
		}
		
		/// <summary>
		/// Getter only, so ICadLayer offers no way to set this flag from managed code.
		/// </summary>
		extern bool ESRI.ArcObjects.Core.ICadLayer.Valid
		{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
		}
		
		/// <summary>
		/// Read-only area from ILayer. The global:: prefix resolves the interface from the root
		/// namespace, which here names the same type as the unprefixed form used elsewhere.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope global::ESRI.ArcGIS.Carto.ILayer.AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Separate explicit ICadLayer getter, marshalled as an interface pointer. The dataset's
		/// extent is a different member, IGeoDataset.Extent, at the end of the class.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcObjects.Core.ICadLayer.AreaOfInterest
		{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
		}
		
		/// <summary>
		/// Both scale limits are plain doubles with a getter and a setter. Nothing on the managed
		/// side checks that MinimumScale and MaximumScale are in order, so any pair a caller sets
		/// goes to the COM object as given.
		/// </summary>
		extern double ESRI.ArcObjects.Core.ICadLayer.MinimumScale
		{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[param: System.Runtime.InteropServices.In()]
		set;
		}
		
		/// <summary>
		/// Counterpart of MinimumScale, with the same unchecked double setter.
		/// </summary>
		extern double ESRI.ArcObjects.Core.ICadLayer.MaximumScale
		{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[param: System.Runtime.InteropServices.In()]
		set;
		}
		
		extern bool ESRI.ArcObjects.Core.ICadLayer.Visible
		{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[param: System.Runtime.InteropServices.In()]
		set;
		}
		
		/// <summary>
		/// Read-write bool. The bool parameters and returns in these signatures carry no MarshalAs
		/// override, so they use the default COM interop marshalling.
		/// </summary>
		extern bool ESRI.ArcObjects.Core.ICadLayer.ShowTips
		{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[param: System.Runtime.InteropServices.In()]
		set;
		}
		
		/// <summary>
		/// Exposes a COM indexed property as a C# indexer keyed by three doubles: X, Y and
		/// Tolerance. For example, reading ((ICadLayer)layer)[10.0, 20.0, 0.5] returns a BSTR
		/// converted to a string. Because this is an explicit implementation, the indexer cannot be
		/// used from a CadLayerClass-typed variable without the cast.
		/// </summary>
		extern string ESRI.ArcObjects.Core.ICadLayer.this[[System.Runtime.InteropServices.In()] double X, [System.Runtime.InteropServices.In()] double Y, [System.Runtime.InteropServices.In()] double Tolerance]
		{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
		}
		
		extern bool ESRI.ArcObjects.Core.ICadLayer.Cached
		{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[param: System.Runtime.InteropServices.In()]
		set;
		}
		
		/// <summary>
		/// Comes back as a plain int rather than the esriDrawPhase type that Draw takes, so
		/// comparing it with draw phases needs a cast.
		/// </summary>
		extern int ESRI.ArcObjects.Core.ICadLayer.SupportedDrawPhases
		{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
		}
		
		/// <summary>
		/// Setter only: the spatial reference can be written through ICadLayer but not read back
		/// from it. Reading goes through IGeoDataset.SpatialReference, which has a getter and no
		/// setter.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcObjects.Core.ICadLayer.SpatialReference
		{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[param: System.Runtime.InteropServices.In()]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		set;
		}
		
		/// <summary>
		/// Explicit ICadLayer Draw, with the same parameters and marshalling as the public Draw
		/// above. It is reached only through an ICadLayer reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcObjects.Core.ICadLayer.Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] ESRI.ArcGIS.esriSystem.esriDrawPhase drawPhase, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel trackCancel);
		
		/// <summary>
		/// Marked SpecialName as an accessor and keyed by an int index. Managed code does no bounds
		/// check, so the COM object alone decides what happens with an out-of-range index.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_DrawingLayerVisible([System.Runtime.InteropServices.In()] int Index);
		
		/// <summary>
		/// Setter half of the pair. It takes the index first and the new bool second.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_DrawingLayerVisible([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool Visible);
		
		/// <summary>
		/// Takes the same index parameter as get_DrawingLayerVisible, but no matching setter is
		/// declared.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_OriginalDrawingLayerVisible([System.Runtime.InteropServices.In()] int Index);
		
		/// <summary>
		/// Returns two source points and two target points through out parameters. The caller
		/// supplies no starting values and receives four WKSPoint structs filled in by the COM
		/// call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetFromToTransform([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] out ESRI.ArcGIS.esriSystem.WKSPoint fromPoint1, [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] out ESRI.ArcGIS.esriSystem.WKSPoint fromPoint2, [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] out ESRI.ArcGIS.esriSystem.WKSPoint toPoint1, [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] out ESRI.ArcGIS.esriSystem.WKSPoint toPoint2);
		
		/// <summary>
		/// Takes the same four points by ref, but each one is marked In. Values are copied into the
		/// call, and any change the COM side makes is not copied back, so passing a point by ref
		/// here never updates the caller's variable.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetFromToTransform([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint fromPoint1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint fromPoint2, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint toPoint1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint toPoint2);
		
		/// <summary>
		/// A second form of the transformation: one from point, one to point, an Angle and a Scale,
		/// all returned through out parameters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetTransformation([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] out ESRI.ArcGIS.esriSystem.WKSPoint from, [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] out ESRI.ArcGIS.esriSystem.WKSPoint to, out double Angle, out double Scale);
		
		/// <summary>
		/// Setter counterpart: the two points go by ref marked In, while Angle and Scale are plain
		/// doubles passed by value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetTransformation([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint from, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint to, [System.Runtime.InteropServices.In()] double Angle, [System.Runtime.InteropServices.In()] double Scale);
		
		/// <summary>
		/// Standard COM connection-point container member. It hands back an enumerator through an
		/// out interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
		
		/// <summary>
		/// Looks up the connection point for one outgoing interface. The IID is passed by ref and
		/// marked In, so the Guid is only read, and a failed lookup reaches the caller as an
		/// exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([System.Runtime.InteropServices.In()] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
		
		/// <summary>
		/// Start of the IPersistStream members. GetClassID reports a class identifier through an
		/// out Guid.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
		
		/// <summary>
		/// Declared void, so the only result a caller sees is an exception when the HRESULT is a
		/// failure.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		
		/// <summary>
		/// Restores state from the given stream, which is passed as an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		
		/// <summary>
		/// Writes state to the stream. fClearDirty is a 32-bit int that matches the COM BOOL, so
		/// pass 0 or a nonzero value rather than a C# bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
		
		/// <summary>
		/// Reports an upper bound, as a ULARGE_INTEGER, on the bytes Save will write. Callers can
		/// use it to size a stream before saving.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		
		/// <summary>
		/// This public Connect implicitly serves IDataLayer, while IDataLayer2 callers reach the
		/// explicit Connect below. Both take an IName as an interface pointer and return a bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Connect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName pOptRepairName);
		
		/// <summary>
		/// IDataLayer2's own DataSourceName, separate from the IDataLayer one at the top of the
		/// class. Both of its accessors use the same interface-pointer marshalling.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Carto.IDataLayer2.DataSourceName
		{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[param: System.Runtime.InteropServices.In()]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		set;
		}
		
		/// <summary>
		/// Indexer form of the support check: an IName key yields a bool, matching
		/// get_DataSourceSupported on IDataLayer.
		/// </summary>
		extern bool ESRI.ArcGIS.Carto.IDataLayer2.this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name]
		{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.Carto.IDataLayer2.Connect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName pOptRepairName);
		
		/// <summary>
		/// BSTR-marshalled string with a getter and a setter. It is declared only on IDataLayer2,
		/// so using it needs a cast to that interface.
		/// </summary>
		extern string ESRI.ArcGIS.Carto.IDataLayer2.RelativeBase
		{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[param: System.Runtime.InteropServices.In()]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		set;
		}
		
		/// <summary>
		/// Takes and returns nothing, so any failure reaches the caller only as an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();
		
		/// <summary>
		/// Returns a bool for the given IWorkspace, which is passed as an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool InWorkspace([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace);
		
		/// <summary>
		/// Takes any IGeometry as an interface pointer and returns the results as an IArray
		/// interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray Identify([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom);
		
		/// <summary>
		/// AddExtension takes an untyped object marshalled as IUnknown. RemoveExtension takes a
		/// position rather than the object, so removing an extension means knowing its index.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddExtension([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object ext);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemoveExtension([System.Runtime.InteropServices.In()] int Index);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void PrepareForPublishing();
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Carto.ILayer.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// The ICadDrawingLayers and ICadTransformations members are written as explicit get_ and
        /// set_ methods rather than properties. They are reachable only through a cast to their
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.DataSourcesFile.ICadDrawingLayers.get_DrawingLayerCount();
        /// <summary>
        /// Returns a name for the drawing layer at the given index. Managed code does no bounds
        /// check, and the string return has no MarshalAs, so it relies on the default COM interop
        /// string marshalling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern string global::ESRI.ArcGIS.DataSourcesFile.ICadDrawingLayers.get_DrawingLayerName(int index);
        /// <summary>
        /// The getter of a bool pair, with set_EnableTransformations as its setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool global::ESRI.ArcGIS.DataSourcesFile.ICadTransformations.get_EnableTransformations();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.DataSourcesFile.ICadTransformations.set_EnableTransformations(bool enabled);
        /// <summary>
        /// World-file path getter. Its matching setter takes a plain string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern string global::ESRI.ArcGIS.DataSourcesFile.ICadTransformations.get_WorldFileName();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.DataSourcesFile.ICadTransformations.set_WorldFileName(string FilePath);
        /// <summary>
        /// Transform mode is the esriCadTransform enum from DataSourcesFile, passed by value in
        /// both directions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern global::ESRI.ArcGIS.DataSourcesFile.esriCadTransform global::ESRI.ArcGIS.DataSourcesFile.ICadTransformations.get_TransformMode();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.DataSourcesFile.ICadTransformations.set_TransformMode(global::ESRI.ArcGIS.DataSourcesFile.esriCadTransform mode);
        /// <summary>
        /// Read-only IGeoDataset member. It is the only member in this class that reads the layer's
        /// spatial reference, since ICadLayer declares just a setter.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference global::ESRI.ArcGIS.Geodatabase.IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns the dataset extent as an IEnvelope interface pointer. It is separate from the
        /// two AreaOfInterest getters.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IEnvelope global::ESRI.ArcGIS.Geodatabase.IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// Same shape as CadFeatureLayerFactoryClass but bound to a different CLSID. new
	/// CadLayerFactoryClass() therefore creates a different COM object behind the same
	/// ILayerFactory methods.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType((System.Int16)2)]
	[System.Runtime.InteropServices.Guid("E299ADC3-A5C3-11D2-9B10-00C04FA33299")]
	[System.Runtime.InteropServices.ClassInterface((System.Int16)0)]
	public class CadLayerFactoryClass : ESRI.ArcObjects.Core.CadLayerFactory, ESRI.ArcGIS.Carto.ILayerFactory
	{
		
		/// <summary>
		/// Takes no argument and returns an IEnumLayer as an interface pointer, as the first
		/// factory does.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Carto.IEnumLayer LoadLayers();
		
		/// <summary>
		/// Passes any object as a raw IUnknown pointer. An input the COM side cannot use surfaces
		/// only at run time, as an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Carto.IEnumLayer Create([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object inputObject);
	}
}
#pragma warning restore 1591
