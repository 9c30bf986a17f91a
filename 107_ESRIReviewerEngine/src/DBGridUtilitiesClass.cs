namespace ESRI.Reviewer.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;

    /// <summary>
    /// The COM type interop.
    /// </summary>
    [ComImport]
    [Guid("24C4F397-BBDE-475E-82E3-C5283EBA73DE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DBGridUtilitiesClass : DBGridUtilities, IDBGridUtilities
    {
        #region Public Methods and Operators

        /// <summary>
        /// The calculate nearest utm zone.
        /// </summary>
        /// <param name="geom">
        /// The geom.
        /// </param>
        /// <returns>
        /// The <see cref="IProjectedCoordinateSystem"/>.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProjectedCoordinateSystem CalculateNearestUTMZone([In] [MarshalAs(UnmanagedType.Interface)] IGeometry geom);

        /// <summary>
        /// The calculate central meridian and parallels.
        /// </summary>
        /// <param name="geom">
        /// The geom.
        /// </param>
        /// <param name="parallelOffsets">
        /// The parallel offsets.
        /// </param>
        /// <param name="useExistingParallels">
        /// The use existing parallels.
        /// </param>
        /// <returns>
        /// The <see cref="IProjectedCoordinateSystem"/>.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProjectedCoordinateSystem CalculateCentralMeridianAndParallels(
            [In] [MarshalAs(UnmanagedType.Interface)] IGeometry geom, 
            [In] double parallelOffsets, 
            [In] bool useExistingParallels);

        /// <summary>
        /// The calculate utm zone.
        /// </summary>
        /// <param name="geom">
        /// The geom.
        /// </param>
        /// <returns>
        /// The <see cref="IProjectedCoordinateSystem"/>.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProjectedCoordinateSystem CalculateUTMZone([In] [MarshalAs(UnmanagedType.Interface)] IGeometry geom);

        /// <summary>
        /// The configure layout.
        /// </summary>
        /// <param name="layout">
        /// The layout.
        /// </param>
        /// <param name="focusMap">
        /// The focus map.
        /// </param>
        /// <param name="gridDefinition">
        /// The grid definition.
        /// </param>
        /// <param name="gridLayer">
        /// The grid layer.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConfigureLayout(
            [In] [MarshalAs(UnmanagedType.Interface)] IPageLayout layout, 
            [In] [MarshalAs(UnmanagedType.Interface)] IMap focusMap, 
            [In] [MarshalAs(UnmanagedType.Interface)] IDBGrid gridDefinition, 
            [In] [MarshalAs(UnmanagedType.Interface)] IGroupLayer gridLayer);

        /// <summary>
        /// The create group layer.
        /// </summary>
        /// <param name="gridDataset">
        /// The grid dataset.
        /// </param>
        /// <param name="gridGlobalID">
        /// The grid global id.
        /// </param>
        /// <returns>
        /// The <see cref="IGroupLayer"/>.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGroupLayer CreateGroupLayer(
            [In] [MarshalAs(UnmanagedType.Interface)] IFeatureDataset gridDataset, 
            [In] [MarshalAs(UnmanagedType.BStr)] string gridGlobalID);

        /// <summary>
        /// The delete grid.
        /// </summary>
        /// <param name="gridDataset">
        /// The grid dataset.
        /// </param>
        /// <param name="gridGlobalID">
        /// The grid global id.
        /// </param>
        /// <param name="trackCancel">
        /// The track cancel.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteGrid(
            [In] [MarshalAs(UnmanagedType.Interface)] IFeatureDataset gridDataset, 
            [In] [MarshalAs(UnmanagedType.BStr)] string gridGlobalID, 
            [MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);

        /// <summary>
        /// The fit map frame.
        /// </summary>
        /// <param name="mapFrame">
        /// The map frame.
        /// </param>
        /// <param name="AOI">
        /// The aoi.
        /// </param>
        /// <param name="scale">
        /// The scale.
        /// </param>
        /// <param name="spatRef">
        /// The spat ref.
        /// </param>
        /// <param name="rotationInDegrees">
        /// The rotation in degrees.
        /// </param>
        /// <param name="zoomContainer">
        /// The zoom container.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FitMapFrame(
            [In] [MarshalAs(UnmanagedType.Interface)] IMapFrame mapFrame, 
            [In] [MarshalAs(UnmanagedType.Interface)] IPolygon AOI, 
            [In] double scale, 
            [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference spatRef, 
            [In] double rotationInDegrees, 
            [In] bool zoomContainer);

        /// <summary>
        /// The get grid feature class.
        /// </summary>
        /// <param name="gridDataset">
        /// The grid dataset.
        /// </param>
        /// <returns>
        /// The <see cref="IFeatureClass"/>.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClass GetGridFeatureClass(
            [In] [MarshalAs(UnmanagedType.Interface)] IFeatureDataset gridDataset);

        /// <summary>
        /// The get grid from dataset.
        /// </summary>
        /// <param name="gridDataset">
        /// The grid dataset.
        /// </param>
        /// <param name="gridGlobalID">
        /// The grid global id.
        /// </param>
        /// <returns>
        /// The <see cref="IDBGrid"/>.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDBGrid GetGridFromDataset(
            [In] [MarshalAs(UnmanagedType.Interface)] IFeatureDataset gridDataset, 
            [In] [MarshalAs(UnmanagedType.BStr)] string gridGlobalID);

        /// <summary>
        /// The get unique coordinate systems.
        /// </summary>
        /// <param name="Grid">
        /// The grid.
        /// </param>
        /// <param name="AOI">
        /// The aoi.
        /// </param>
        /// <param name="ancillaryOnly">
        /// The ancillary only.
        /// </param>
        /// <returns>
        /// The <see cref="IArray"/>.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray GetUniqueCoordinateSystems(
            [In] [MarshalAs(UnmanagedType.Interface)] IDBGrid Grid, 
            [In] [MarshalAs(UnmanagedType.Interface)] IPolygon AOI, 
            [In] bool ancillaryOnly);

        /// <summary>
        /// The has single datum.
        /// </summary>
        /// <param name="FeatureDataset">
        /// The feature dataset.
        /// </param>
        /// <param name="Grid">
        /// The grid.
        /// </param>
        /// <param name="AOI">
        /// The aoi.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HasSingleDatum(
            [In] [MarshalAs(UnmanagedType.Interface)] IFeatureDataset FeatureDataset, 
            [In] [MarshalAs(UnmanagedType.Interface)] IDBGrid Grid, 
            [In] [MarshalAs(UnmanagedType.Interface)] IPolygon AOI);

        /// <summary>
        /// The is grid dataset.
        /// </summary>
        /// <param name="gridDataset">
        /// The grid dataset.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsGridDataset(
            [In] [MarshalAs(UnmanagedType.Interface)] IFeatureDataset gridDataset);

        /// <summary>
        /// The is grid manager dataset.
        /// </summary>
        /// <param name="gridDataset">
        /// The grid dataset.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsGridManagerDataset(
            [In] [MarshalAs(UnmanagedType.Interface)] IFeatureDataset gridDataset);

        /// <summary>
        /// The load grid from stream.
        /// </summary>
        /// <param name="stream">
        /// The stream.
        /// </param>
        /// <returns>
        /// The <see cref="IDBGrid"/>.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDBGrid LoadGridFromStream(
            [In] [MarshalAs(UnmanagedType.Interface)] IObjectStream stream);

        /// <summary>
        /// The load grid from xml.
        /// </summary>
        /// <param name="path">
        /// The path.
        /// </param>
        /// <returns>
        /// The <see cref="IDBGrid"/>.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDBGrid LoadGridFromXML([In] [MarshalAs(UnmanagedType.BStr)] string path);

        /// <summary>
        /// The query projection params.
        /// </summary>
        /// <param name="geom">
        /// The geom.
        /// </param>
        /// <param name="centralMeridian">
        /// The central meridian.
        /// </param>
        /// <param name="centralParallel">
        /// The central parallel.
        /// </param>
        /// <param name="stdParallel1">
        /// The std parallel 1.
        /// </param>
        /// <param name="stdParallel2">
        /// The std parallel 2.
        /// </param>
        /// <param name="parallelOffsets">
        /// The parallel offsets.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryProjectionParams(
            [In] [MarshalAs(UnmanagedType.Interface)] IGeometry geom, 
            [In] [Out] ref double centralMeridian, 
            [In] [Out] ref double centralParallel, 
            [In] [Out] ref double stdParallel1, 
            [In] [Out] ref double stdParallel2, 
            [In] double parallelOffsets);

        /// <summary>
        /// The save grid to xml.
        /// </summary>
        /// <param name="Grid">
        /// The grid.
        /// </param>
        /// <param name="path">
        /// The path.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveGridToXML(
            [In] [MarshalAs(UnmanagedType.Interface)] IDBGrid Grid, 
            [In] [MarshalAs(UnmanagedType.BStr)] string path);

        #endregion
    }
}
