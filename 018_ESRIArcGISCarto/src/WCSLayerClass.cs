/*
 * Declares a managed wrapper for a COM layer object that reads a coverage from a web service, and
 * the runtime creates the native object from the class Guid. No member has a managed body, so each
 * call is forwarded to the native object, with strings marshaled as BSTRs and objects as COM
 * interface pointers. The class declares no fields, so all layer state lives in the native object.
 * Some members are public virtual methods that serve any listed interface with a matching
 * signature; others are explicit implementations reachable only through a cast to their interface.
 * No member uses PreserveSig, so a failure HRESULT from native code surfaces as a managed
 * exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// ClassInterfaceType.None exposes no class interface of its own, so callers work through the
	/// listed interfaces. FCanCreate lets `new WCSLayerClass()` activate the COM class registered
	/// under this Guid.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("239C10F1-6E2A-4250-B43A-7920DB1CDC88")]
	[ComImport]
	public class WCSLayerClass : WCSLayer, IWCSLayer, IRasterLayer, ESRI.ArcGIS.Geodatabase.IGeoDataset, ILegendInfo, ESRI.ArcGIS.esriSystem.IPersistStream, IIdentify, ILayer, ILayerInfo, IDataLayer, IDataLayer2, ILayerEffects, ESRI.ArcGIS.Display.IDisplayAdmin, ESRI.ArcGIS.Display.IDisplayAdmin2, ILayerExtensions, ILayerDrawingProperties, ILayerGeneralProperties, ILayerPosition, ESRI.ArcGIS.Display.IConnectionPointContainer, ESRI.ArcGIS.Geodatabase.IDataset, IPublishLayer, ESRI.ArcGIS.DataSourcesRaster.IRasterDataManagementEvents
	{
	    /// <summary>
	    /// Explicit IDataset property, reachable only through an IDataset reference; get_Subsets
	    /// below gives the public method form.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Read and write through an IDataset reference; get_BrowseName and set_BrowseName below
        /// are the public method forms.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only and explicit, so a caller needs an ILayer reference to ask whether the layer
        /// is valid.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Both accessors marshal the name as a BSTR. A null string crosses as a null BSTR.
		/// </summary>
		extern string ESRI.ArcGIS.Carto.ILayer.Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Takes the service address, the coverage name and the service version, each marshaled as
		/// a separate BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Create([In, MarshalAs(UnmanagedType.BStr)] string ServiceURL, [In, MarshalAs(UnmanagedType.BStr)] string CoverageName, [In, MarshalAs(UnmanagedType.BStr)] string serviceVersion);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		/// <summary>
		/// Shares ILayer.Draw's signature, but ILayer.Draw is also implemented explicitly below. A
		/// call through an ILayer reference binds to that explicit member, and a call on the class
		/// type binds to this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		/// <summary>
		/// One of three CreateFrom entry points; it takes an in-memory raster where the others take
		/// a dataset or a path string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateFromRaster([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster Raster);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateFromDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRasterDataset RasterDataset);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateFromFilePath([In, MarshalAs(UnmanagedType.BStr)] string FilePath);
		/// <summary>
		/// SpecialName marks this as the getter for a SpatialReference property in method form. The
		/// IGeoDataset.SpatialReference property further down is the interface-typed route.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference();
		/// <summary>
		/// Method form of the extent getter; IGeoDataset.Extent further down is the interface-typed
		/// route.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope get_Extent();
		/// <summary>
		/// The class id comes back through the out parameter, not a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		/// <summary>
		/// Reads layer state from a COM stream that the caller passes in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty crosses as a 32-bit int, not a bool, so callers pass 0 or a nonzero value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// The maximum size comes back through an out parameter of the COM large-integer struct
		/// type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// Takes a geometry and returns an IArray interface pointer with the results.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray Identify([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom);
		/// <summary>
		/// Explicit ILayer implementation; it is the member an ILayer reference reaches, taking
		/// precedence over the public Draw above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILayer.Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		/// <summary>
		/// Public Connect with an optional repair name. IDataLayer2 callers instead reach the
		/// explicit IDataLayer2.Connect below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Connect([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName pOptRepairName);
		/// <summary>
		/// Explicit IDataLayer2 form of the data source name. IDataLayer has its own explicit
		/// DataSourceName further down, so each interface binds to its own member.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IName IDataLayer2.DataSourceName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Indexer keyed by an IName, returning a bool. The public get_DataSourceSupported near the
		/// end has the same shape for callers that hold the class type.
		/// </summary>
		extern bool IDataLayer2.this[[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IDataLayer2.Connect([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName pOptRepairName);
		/// <summary>
		/// BStr in both directions, reached only through an IDataLayer2 reference.
		/// </summary>
		extern string IDataLayer2.RelativeBase
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();
		/// <summary>
		/// Takes a workspace interface and returns a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool InWorkspace([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace);
		/// <summary>
		/// Public method form of UsesFilter. The IDisplayAdmin2 property just below is explicit, so
		/// an IDisplayAdmin2 reference reaches that member instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_UsesFilter();
		extern bool ESRI.ArcGIS.Display.IDisplayAdmin2.UsesFilter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Bool getters in method form; the SpecialName attribute marks them as property accessors.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_RequiresBanding();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_DoesBlending();
		/// <summary>
		/// The extension is passed as a raw IUnknown, so any COM object can be handed over without
		/// a specific interface type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddExtension([In, MarshalAs(UnmanagedType.IUnknown)] object ext);
		/// <summary>
		/// Extensions are removed by integer index, not by object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveExtension([In] int Index);
		/// <summary>
		/// The enumerator comes back through an out parameter, following the COM connection-point
		/// pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)]out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
		/// <summary>
		/// riid is passed by reference as the COM signature requires, so the caller must supply a
		/// Guid variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)]out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
		/// <summary>
		/// Unlike ILayer.Name, this explicit IDataset name has no setter, so the name cannot be
		/// changed through an IDataset reference.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IDataset.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Method form of the IDataset.FullName property declared further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IName get_FullName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_BrowseName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_BrowseName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// The dataset type is an enum, so it is returned by value with no MarshalAs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern ESRI.ArcGIS.Geodatabase.esriDatasetType get_Type();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDataset get_Subsets();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace get_Workspace();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_PropertySet();
		/// <summary>
		/// Bool query paired by name with Copy just below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		/// <summary>
		/// Takes a name and a target workspace and returns the new dataset as an IDataset
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);
		/// <summary>
		/// Bool queries paired by name with Delete and Rename.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareForPublishing();
		/// <summary>
		/// A string event name and a parameter of any type; UnmanagedType.Struct marshals the
		/// object as a COM VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnEvent([MarshalAs(UnmanagedType.BStr), In] string EventName, [MarshalAs(UnmanagedType.Struct), In] object vParam);

		// IDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Geodatabase.IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		// IGeoDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Explicit, so only an IGeoDataset reference reaches this property; get_Extent is the
		/// public route.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

		// IDataset members, as the interface declares them.
		extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Geodatabase.IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    /// <summary>
	    /// Explicit read-only IDataset properties, paired with the public get_Workspace and
	    /// get_Category methods.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.Geodatabase.IDataset.Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern string ESRI.ArcGIS.Geodatabase.IDataset.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Public and not explicit, so Visible serves any listed interface that declares a matching
        /// read-write bool property.
        /// </summary>
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Explicit IDataLayer form, kept apart from the IDataLayer2.DataSourceName property above.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Carto.IDataLayer.DataSourceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Transparency is a 16-bit short, so values must fit in that range.
        /// </summary>
        public virtual extern short Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Public counterpart of the IDataLayer2 indexer, taking the same IName and returning a
        /// bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_DataSourceSupported(ESRI.ArcGIS.esriSystem.IName Name);
	    /// <summary>
	    /// Read-only public envelope property.
	    /// </summary>
	    public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
