// Written from its callers; GUID generated here.
using System;
using ESRI.ArcGIS.DataSourcesRaster;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// The CoClass attribute makes new RasterThumbnailBuilder() create RasterThumbnailBuilderClass,
    /// and its reference exposes only the members of IRasterThumbnailBuilder.
    /// </summary>
    [ComImport, Guid("48B93B0B-0F36-4492-9FFE-D50E4736C262"), CoClass(typeof(RasterThumbnailBuilderClass))]
    public interface RasterThumbnailBuilder : IRasterThumbnailBuilder
    {
    }
}
