/*
 * Declares the COM interface that managed code uses to read a terrain's properties, its data
 * sources and pyramid levels, and to query tiles, point counts and embedded source features. The
 * runtime binds it to a native object through the Guid. Because the interface is IUnknown-based,
 * each call goes through the vtable slot given by the member's position. Declaration order, not
 * DispId, therefore decides which native method runs. Members inherited from ITerrain are declared
 * again here so that the derived interface lists every slot in sequence.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Geodatabase;

	[ComImport]
	[Guid("5D6D7322-D2D5-4C16-A52D-0B1199EFA98D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITerrain2 : ESRI.ArcGIS.GeoDatabaseExtensions.ITerrain
	{
		/// <summary>
		/// The value comes back as a BSTR, which the marshaller turns into a managed string.
		/// </summary>
		[DispId(1610678272)]
		string Name
		{
			[DispId(1610678272)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610678273)]
		int ID
		{
			[DispId(1610678273)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610678274)]
		double Size
		{
			[DispId(1610678274)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610678275)]
		bool IsValid
		{
			[DispId(1610678275)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610678276)]
		bool IsDirty
		{
			[DispId(1610678276)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610678277)]
		ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
		{
			[DispId(1610678277)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610678278)]
		ESRI.ArcGIS.Geometry.IEnvelope Extent
		{
			[DispId(1610678278)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610678279)]
		ESRI.ArcGIS.Geodatabase.IFeatureDataset FeatureDataset
		{
			[DispId(1610678279)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610678280)]
		int DataSourceCount
		{
			[DispId(1610678280)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// IndexerName makes this indexer show up as DataSource outside C#. In C# it is read as
		/// terrain[index] and returns the data source at that index.
		/// </summary>
		[IndexerName("DataSource")]
		[DispId(1610678281)]
		ITerrainDataSource this[[In] int Index]
		{
			[DispId(1610678281)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610678282)]
		int PyramidLevelCount
		{
			[DispId(1610678282)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// C# allows only one indexer per type, so the PyramidLevel getter is written as a method
		/// marked SpecialName. It sits between PyramidLevelCount and TileSize so that it keeps its
		/// vtable slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		new ITerrainPyramidLevel get_PyramidLevel([In] int Index);
		[DispId(1610678284)]
		double TileSize
		{
			[DispId(1610678284)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610678285)]
		esriTerrainPyramidType PyramidType
		{
			[DispId(1610678285)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610678286)]
		int MaxOverviewTerrainPoints
		{
			[DispId(1610678286)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610678287)]
		int MaxPointsPerShape
		{
			[DispId(1610678287)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// One call returns nine values through out parameters: the row and column range, the grid
		/// origin, the tile size, and the domain row and column counts. The caller gets them all
		/// together instead of through separate property reads.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void QueryTileInfo(out int pRowBegin, out int pRowEnd, out int pColBegin, out int pColEnd, out double pXMin, out double pYMin, out double pTileSize, out int pRowCountDomain, out int pColCountDomain);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IEnumEnvelope GetDirtyTiles();
		[MethodImpl(MethodImplOptions.InternalCall)]
		new double GetPointCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In] double Resolution);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IDynamicSurface CreateDynamicSurface();
		/// <summary>
		/// Results go into the feature class passed in. The ITrackCancel argument is the library's
		/// object for progress reporting and cancellation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ExtractFromEmbeddedDataSource([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In] double Resolution, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetEmbeddedDataSourceShapeFieldName();
		/// <summary>
		/// Results come back through two out parameters, a feature cursor and an ILongArray of
		/// field indices. pSubFields is passed in as an IStringArray.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void SearchFromEmbeddedDataSource([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In] double Resolution, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pSubFields, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IFeatureCursor ppCursor, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray ppFieldIndices);
	}
}
