using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core {
	/// <summary>
	/// ComImport with a Guid makes "new RasterBandNameClass()" create the native object through COM
	/// by this class ID; the extern members carry no managed body and are bound to the native
	/// vtable, so their order and signatures must match the registered interfaces.
	/// </summary>
	[ComVisible(true), ComImport()]
	[Guid("BC25E113-168B-11D2-8D25-0000F8780535")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterBandNameClass : RasterBandName, IName, IDatasetName, IPersistStream, IRasterBandName, IMetadata, IMetadataEdit, INativeTypeInfo {
		/// <summary>
		/// Returned as IUnknown so the caller must cast to the interface it expects; the concrete
		/// dataset type is decided by the native side.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Open();
		public virtual extern void GetClassID(out Guid pClassID);
		public virtual extern void IsDirty();
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// Explicit implementation: NameString is reachable only through an IRasterBandName
		/// reference, not on the class itself.
		/// </summary>
		extern string IRasterBandName.NameString { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)]set; }
		public virtual extern void Synchronize([In, ComAliasName("ESRI.ArcObjects.Core.esriMetadataSyncAction")] esriMetadataSyncAction Action, [In] int Interval);
	}
	/// <summary>
	/// No FCanCreate here; instances of this enumerator come from other native objects.
	/// </summary>
	[ComVisible(true), ComImport()]
	[Guid("BC25E124-168B-11D2-8D25-0000F8780535")]
	[ClassInterface(ClassInterfaceType.None)]
	public class RasterBandsClass : RasterBands, IEnumDataset, IEnumRasterBand {
		/// <summary>
		/// Next returns null once the enumeration is exhausted; call Reset to start over.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset Next();
		public virtual extern void Reset();
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IRasterBand IEnumRasterBand.Next();
		extern void IEnumRasterBand.Reset();
	}
	[ComVisible(true), ComImport()]
	[Guid("1493C960-F620-11D3-8D6C-00C04F5B87B2")]
	[ComSourceInterfaces("ESRI.ArcObjects.Core.ILayerEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterCatalogLayerClass : RasterCatalogLayer, IRasterCatalogLayer, ILayerEvents_Event, IGeoDataset, ILegendInfo, IPersistStream, IIdentify, ILayerInfo, IDataLayer, IDataLayer2, ILayerEffects, ILayerExtensions, IConnectionPointContainer, IDisplayAdmin, IDisplayAdmin2, ILayerDrawingProperties, ILayerPosition, IPublishLayer {
		public virtual extern void Draw([In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
		/// <summary>
		/// Create must receive a catalog table before the layer can draw or identify anything.
		/// </summary>
		public virtual extern void Create([In, MarshalAs(UnmanagedType.Interface)] IRasterCatalogTable pCatalog);
		public virtual extern void GetClassID(out Guid pClassID);
		public virtual extern void IsDirty();
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray Identify([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeom);
		public virtual extern bool Connect([In, MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);
		/// <summary>
		/// These IDataLayer2 members are explicit so they do not clash with the public IDataLayer
		/// Connect; reach them by casting to IDataLayer2.
		/// </summary>
		extern IName IDataLayer2.DataSourceName { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)]set; }
		/// <summary>
		/// Indexer over an IName, reported as a bool; it takes no integer index.
		/// </summary>
		extern bool IDataLayer2.this[[In, MarshalAs(UnmanagedType.Interface)] IName Name] { get; }
		extern bool IDataLayer2.Connect([In, MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);
		extern string IDataLayer2.RelativeBase { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)]set; }
		public virtual extern void Disconnect();
		public virtual extern bool InWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
		public virtual extern void AddExtension([In, MarshalAs(UnmanagedType.IUnknown)] object ext);
		public virtual extern void RemoveExtension([In] int Index);
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
		extern bool IDisplayAdmin2.UsesFilter { get; }
		public virtual extern void PrepareForPublishing();
	}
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
		/// Each out value is a field position within the catalog table, not a coordinate.
		/// </summary>
		public virtual extern void FieldBoundsLocation(out int pLocXmin, out int pLocYmin, out int pLocXmax, out int pLocYMax);
		public virtual extern int get_OID([In] int idx);
	}
	[ComVisible(true), ComImport()]
	[Guid("C0A039BA-5329-11D2-AAAD-00C04FA375FB")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterClass : Raster, IRaster, IRasterProps, IGeoDataset, IRasterBandCollection, IRasterDefaultProps, IRasterAnalysisProps, ISupportErrorInfo {
		/// <summary>
		/// The block must come from CreatePixelBlock on this raster; tlc is the top-left pixel
		/// position to read from, and the block size decides how many pixels are filled.
		/// </summary>
		public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt tlc, [In, MarshalAs(UnmanagedType.Interface)] PixelBlock block);
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PixelBlock CreatePixelBlock([In, MarshalAs(UnmanagedType.Interface)] IPnt Size);
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RasterCursor CreateCursor();
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPnt MeanCellSize();
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IRasterBand Element, [In] int Index);
		public virtual extern void Clear();
		public virtual extern void Remove([In] int Index);
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterBand get_BandByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterBand Item([In] int BandIndex);
		/// <summary>
		/// The returned dataset is the saved copy; this in-memory raster stays as it was.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset SaveAs([In, MarshalAs(UnmanagedType.BStr)] string new_name, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace worksp, [In, MarshalAs(UnmanagedType.BStr)] string Format);
		public virtual extern void AppendBand([In, MarshalAs(UnmanagedType.Interface)] IRasterBand Element);
		public virtual extern void AppendBands([In, MarshalAs(UnmanagedType.Interface)] IRasterBandCollection Bands);
		/// <summary>
		/// Hidden in the type library, so it does not show in IntelliSense, though it is still
		/// callable.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void ResetToDefault();
		/// <summary>
		/// MakePermanent turns a temporary raster into a lasting one; call it before relying on the
		/// data after the object is released.
		/// </summary>
		public virtual extern void MakePermanent();
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
	[ComVisible(true), ComImport()]
	[Guid("CE8B2F44-A027-11D2-AAE7-00C04FA33416")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RasterClassifyColorRampRendererClass : RasterClassifyColorRampRenderer, IRasterClassifyColorRampRenderer, IRasterClassifyUIProperties, IRasterDataExclusion, IRasterRenderer, IRasterDisplayProps, IIdentify, ILegendInfo, IDisplayAdmin, IPersistStream, IRasterRendererClassInfo {
		/// <summary>
		/// Symbol, Label and Description are indexed by class number, from zero up to the class
		/// count minus one.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISymbol get_Symbol([In] int Index);
		public virtual extern void set_Symbol([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Label([In] int Index);
		public virtual extern void set_Label([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Label);
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Description([In] int Index);
		public virtual extern void set_Description([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Description);
		/// <summary>
		/// Check CanRender before Draw; Draw assumes a raster this renderer accepts.
		/// </summary>
		public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] IRaster Raster);
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		/// <summary>
		/// Update recomputes classes after the raster or class settings change, and must run before
		/// Draw shows the new breaks.
		/// </summary>
		public virtual extern void Update();
		public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] IRasterRenderer pSource);
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray Identify([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeom);
		public virtual extern void GetClassID(out Guid pClassID);
		public virtual extern void IsDirty();
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// For numeric classes a pixel in [MinValue, MaxValue] maps to outValue; string classes use
		/// QueryStringClass instead.
		/// </summary>
		public virtual extern void QueryNumberClass([In] int ClassIndex, out double MinValue, out double MaxValue, out int outValue);
		public virtual extern void QueryStringClass([In] int ClassIndex, [MarshalAs(UnmanagedType.BStr)] out string inValue, out int outValue);
	}
	[ComVisible(true), ComImport()]
	[Guid("00FC9CF0-3E52-11D3-8D30-00C04F5B87B2")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterColormapClass : RasterColormap, IRasterColormap {
		/// <summary>
		/// Bin gives the colormap entry index a pixel value falls in.
		/// </summary>
		public virtual extern int Bin([In] double pixval);
	}
}
