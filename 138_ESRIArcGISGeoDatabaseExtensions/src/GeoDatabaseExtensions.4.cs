/*
 * Declares two COM interfaces that let managed code call native geodatabase objects. The first
 * covers a table: field lookup and editing, row creation and fetch, counting, cursors and
 * selection sets, plus geometry-column properties. The second covers a terrain: name, spatial
 * reference, extent, indexed pyramid levels, tile layout, dirty tiles, point counts and
 * extraction. Neither is implemented here; the runtime wraps native objects cast to these types,
 * matched by the Guid attributes. Both are IUnknown-based, so each member binds to a vtable slot
 * by its position in the declaration, and the member order must match the native interface
 * exactly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    //
    // Interface: ITemporalTable
    //
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("18FB46E0-461A-11D5-B7E5-00010265ADC5")]
    public interface ITemporalTable
    {
        /// <summary>
        /// The name crosses to native code as a COM BSTR, and the int result is whatever the native
        /// side computes.
        /// </summary>
        int FindField([In(), MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// The getter returns an interface pointer wrapped as IFields; the DispId matters only for
        /// late binding, while early-bound calls go through the slot position.
        /// </summary>
        [DispId(1610678273)]
        ESRI.ArcGIS.Geodatabase.IFields Fields { [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// No PreserveSig is set, so a failing native HRESULT surfaces as a managed exception
        /// rather than a return value.
        /// </summary>
        void AddField([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);

        void DeleteField([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);

        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRow CreateRow();

        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRow GetRow([In()] int OID);

        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRowBuffer CreateRowBuffer();

        int RowCount([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);

        /// <summary>
        /// Update shares the same filter and recycling parameters, so callers choose between
        /// read-only and updating cursors only by which method they call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ICursor Search([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In()] bool Recycling);

        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ICursor Update([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In()] bool Recycling);

        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ICursor Insert([In()] bool useBuffering);

        /// <summary>
        /// The two enum arguments pass as their underlying integers, and the workspace argument is
        /// handed through as an interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ISelectionSet Select([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In()] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [In()] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);

        //
        // Property: ITemporalTable.HasGeometry
        //
        [DispId(1610678284)]
        bool HasGeometry { get; }

        //
        // Property: ITemporalTable.GeometryColumnName
        //
        [DispId(1610678285)]
        string GeometryColumnName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In(), MarshalAs(UnmanagedType.BStr)] set; }
    }

    //
    // Interface: ITerrain
    //
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F657C7ED-FE73-493E-8CF7-845E20CB7D9B")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITerrain
    {
        //
        // Property: ITerrain.Name
        //
        [DispId(1610678272)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        //
        // Property: ITerrain.SpatialReference
        //
        [DispId(1610678277)]
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] get; }

        //
        // Property: ITerrain.Extent
        //
        [DispId(1610678278)]
        ESRI.ArcGIS.Geometry.IEnvelope Extent { [return: MarshalAs(UnmanagedType.Interface)] get; }

        //
        // Property: ITerrain.PyramidLevel
        //
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITerrainPyramidLevel get_PyramidLevel([In()] int Index);

        /// <summary>
        /// All nine values come back through out parameters in this fixed order. The caller must
        /// supply a variable for each, even when it needs only one.
        /// </summary>
        void QueryTileInfo(out int pRowBegin, out int pRowEnd, out int pColBegin, out int pColEnd, out double pXMin, out double pYMin, out double pTileSize, out int pRowCountDomain, out int pColCountDomain);

        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumEnvelope GetDirtyTiles();

        /// <summary>
        /// The count is returned as a double rather than an int, computed natively for the given
        /// envelope and resolution.
        /// </summary>
        double GetPointCount([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In()] double Resolution);

        [return: MarshalAs(UnmanagedType.Interface)]
        IDynamicSurface CreateDynamicSurface();

        /// <summary>
        /// The cancel tracker is passed straight to native code along with the index, target
        /// feature class, area and resolution.
        /// </summary>
        void ExtractFromEmbeddedDataSource([In()] int Index, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFeatureClass, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In()] double Resolution, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    }
}
