/*
 * Declares managed wrappers for four COM classes that work with raster data: an enumerator over
 * raster bands, a raster catalog layer, the catalog table the layer is built from, and a colormap.
 * Each class is a ComImport type whose members are all extern. Creating one makes the runtime
 * build the COM object named by the class Guid, and each call is routed through the COM interface
 * that declares the member, with arguments marshalled as the MarshalAs attributes say. No managed
 * state is kept here; all state lives in the COM object. The layer's Create takes an
 * IRasterCatalogTable, which ties the layer class to the table class.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core {
	/// <summary>
	/// ComImport with extern members means no managed code runs. The Guid is the class id the
	/// runtime uses to create or bind the COM object, so changing it points the wrapper at a
	/// different COM class.
	/// </summary>
	[ComVisible(true), ComImport()]
	[Guid("BC25E124-168B-11D2-8D25-0000F8780535")]
	[ClassInterface(ClassInterfaceType.None)]
	public class RasterBandsClass : RasterBands, IEnumDataset, IEnumRasterBand {
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset Next();
		public virtual extern void Reset();
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IRasterBand IEnumRasterBand.Next();
		extern void IEnumRasterBand.Reset();
	}
	/// <summary>
	/// Unlike the other three classes, this one carries no TypeLibType FCanCreate flag.
	/// </summary>
	[ComVisible(true), ComImport()]
	[Guid("1493C960-F620-11D3-8D6C-00C04F5B87B2")]
	[ComSourceInterfaces("ESRI.ArcGIS.Carto.ILayerEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterCatalogLayerClass : RasterCatalogLayer, IRasterCatalogLayer, ILayerEvents_Event, IGeoDataset, ILegendInfo, IPersistStream, IIdentify, ILayerInfo, IDataLayer, IDataLayer2, ILayerEffects, ILayerExtensions, IConnectionPointContainer, IDisplayAdmin, IDisplayAdmin2, ILayerDrawingProperties, ILayerPosition, IPublishLayer {
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Carto.IDataLayer.DataSourceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// InternalCall marks the body as supplied by the runtime, matching the extern declaration.
        /// Without it the type would have no implementation to bind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Carto.IDataLayer.get_DataSourceSupported(ESRI.ArcGIS.esriSystem.IName Name);
        extern short ESRI.ArcGIS.Carto.ILayerEffects.Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool ESRI.ArcGIS.Carto.ILayer.Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// The drawPhase enum carries its type-library alias through ComAliasName, and all three
		/// arguments go in only.
		/// </summary>
		public virtual extern void Draw([In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
		/// <summary>
		/// Links the layer to a catalog table. The table is passed as an interface pointer, so a
		/// RasterCatalogTableClass instance or any other IRasterCatalogTable implementation can be
		/// given.
		/// </summary>
		public virtual extern void Create([In, MarshalAs(UnmanagedType.Interface)] IRasterCatalogTable pCatalog);
		/// <summary>
		/// The GetClassID through GetSizeMax members follow the COM IPersistStream shape. The class
		/// id returned here is what a stream reader uses to know which class to recreate before
		/// calling Load.
		/// </summary>
		public virtual extern void GetClassID(out Guid pClassID);
		public virtual extern void IsDirty();
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// Following IPersistStream, a nonzero fClearDirty asks the object to clear its dirty state
		/// after writing. Zero leaves the state unchanged.
		/// </summary>
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// Reports, as an unsigned 64-bit COM structure, the most bytes Save may need.
		/// </summary>
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray Identify([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeom);
		public virtual extern bool Connect([In, MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);
		/// <summary>
		/// IDataLayer and IDataLayer2 both declare DataSourceName, so each gets its own explicit
		/// implementation bound to its own interface.
		/// </summary>
		extern IName IDataLayer2.DataSourceName { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)]set; }
		/// <summary>
		/// A parameterized COM property appears in C# as a read-only indexer taking an IName, the
		/// IDataLayer2 counterpart of get_DataSourceSupported above.
		/// </summary>
		extern bool IDataLayer2.this[[In, MarshalAs(UnmanagedType.Interface)] IName Name] { get; }
		extern bool IDataLayer2.Connect([In, MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);
		/// <summary>
		/// BStr marshalling converts between a managed string and a COM BSTR in both directions.
		/// </summary>
		extern string IDataLayer2.RelativeBase { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)]set; }
		public virtual extern void Disconnect();
		public virtual extern bool InWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
		/// <summary>
		/// The extension is passed as a raw IUnknown, so any COM-visible object can be given. The
		/// caller is not limited to one specific interface.
		/// </summary>
		public virtual extern void AddExtension([In, MarshalAs(UnmanagedType.IUnknown)] object ext);
		public virtual extern void RemoveExtension([In] int Index);
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
		/// <summary>
		/// Per IConnectionPointContainer, riid is the IID of an outgoing interface. It is passed by
		/// ref because the COM signature takes a pointer to the GUID.
		/// </summary>
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
		/// <summary>
		/// Get-only on the IDisplayAdmin2 side; no setter is declared here.
		/// </summary>
		extern bool IDisplayAdmin2.UsesFilter { get; }
		public virtual extern void PrepareForPublishing();
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Carto.IRasterCatalogLayer.this[[In] double x, [In] double y, [In] double Tolerance] { [DispId(1610678284)] [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Carto.IRasterCatalogLayer.Name { [DispId(1610678272)] [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [DispId(1610678272)] [param: In] [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Carto.IRasterCatalogLayer.Valid { [DispId(1610678274)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ILayer and IRasterCatalogLayer both declare AreaOfInterest, Name, Valid and Visible.
        /// Explicit implementations let both coexist, each bound to its own interface's slot.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IEnvelope global::ESRI.ArcGIS.Carto.ILayer.AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geometry.IEnvelope global::ESRI.ArcGIS.Carto.IRasterCatalogLayer.AreaOfInterest { [DispId(1610678275)] [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern double global::ESRI.ArcGIS.Carto.IRasterCatalogLayer.MinimumScale { [DispId(1610678276)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [DispId(1610678276)] [param: In]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern double global::ESRI.ArcGIS.Carto.IRasterCatalogLayer.MaximumScale { [DispId(1610678278)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [DispId(1610678278)] [param: In]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Carto.IRasterCatalogLayer.Visible { [DispId(1610678280)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [DispId(1610678280)] [param: In]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Carto.IRasterCatalogLayer.ShowTips { [DispId(1610678282)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [DispId(1610678282)] [param: In]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Carto.IRasterCatalogLayer.Cached { [DispId(1610678285)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [DispId(1610678285)] [param: In]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Carto.IRasterCatalogLayer.SupportedDrawPhases { [DispId(1610678287)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IRasterCatalogLayer declares this property set-only, while IGeoDataset declares a
        /// get-only SpatialReference below. Reading and writing therefore go through different
        /// interfaces.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference global::ESRI.ArcGIS.Carto.IRasterCatalogLayer.SpatialReference { [DispId(1610678288)] [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [param: In]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string global::ESRI.ArcGIS.Carto.ILayer.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern ESRI.ArcGIS.Geometry.ISpatialReference global::ESRI.ArcGIS.Geodatabase.IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geometry.IEnvelope global::ESRI.ArcGIS.Geodatabase.IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
	/// <summary>
	/// A creatable COM class for the catalog table that RasterCatalogLayerClass.Create consumes.
	/// </summary>
	[ComVisible(true), ComImport()]
	[Guid("28EEFDC0-074B-11D4-8D75-00C04F5B87B2")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterCatalogTableClass : RasterCatalogTable, IRasterCatalogTable, IGeoDataset {
		public virtual extern void Update();
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_RasterName([In] int idx);
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterDataset get_RasterDataset([In] int idx);
		/// <summary>
		/// Returns four integers in one call through out parameters, so no struct is marshalled.
		/// </summary>
		public virtual extern void FieldBoundsLocation(out int pLocXmin, out int pLocYmin, out int pLocXmax, out int pLocYMax);
		public virtual extern int get_OID([In] int idx);
        // Members of interfaces the class lists, as their declaring library has them.
        extern ESRI.ArcGIS.Geometry.ISpatialReference global::ESRI.ArcGIS.Geodatabase.IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geometry.IEnvelope global::ESRI.ArcGIS.Geodatabase.IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
	/// <summary>
	/// A creatable colormap class whose only public member maps a pixel value to an integer.
	/// </summary>
	[ComVisible(true), ComImport()]
	[Guid("00FC9CF0-3E52-11D3-8D30-00C04F5B87B2")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterColormapClass : RasterColormap, IRasterColormap {
		/// <summary>
		/// Takes a double pixel value and returns an int. The mapping rule is defined by the COM
		/// object.
		/// </summary>
		public virtual extern int Bin([In] double pixval);
        // Members of interfaces the class lists, as their declaring library has them.
        extern object global::ESRI.ArcGIS.Geodatabase.IRasterColormap.RedValues {[return: MarshalAs(UnmanagedType.Struct)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Struct)] set; }
        extern object global::ESRI.ArcGIS.Geodatabase.IRasterColormap.GreenValues {[return: MarshalAs(UnmanagedType.Struct)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Struct)] set; }
        extern object global::ESRI.ArcGIS.Geodatabase.IRasterColormap.BlueValues {[return: MarshalAs(UnmanagedType.Struct)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Struct)] set; }
        extern object global::ESRI.ArcGIS.Geodatabase.IRasterColormap.Colors {[return: MarshalAs(UnmanagedType.Struct)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Struct)] set; }
	}
}
