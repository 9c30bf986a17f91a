// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Repeats the ten task properties of ISeamlineTaskInfo2 in the same order, then appends two
    /// rasters and a request size type. Because of its own GUID, an object must answer this
    /// interface separately.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("18E1C255-5A23-48B6-974A-6E3987FEC854"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISeamlineTaskInfo3
    {
        ESRI.ArcGIS.Geometry.IGeometry ItemGeometry { get; set; }

        int ItemID { get; set; }

        ESRI.ArcGIS.Geometry.IPoint CellSize { get; set; }

        ESRI.ArcGIS.Geometry.IGeometry MosaicGeometry { get; set; }

        ESRI.ArcGIS.Geodatabase.IFIDSet MosaicItemIDs { get; set; }

        IMosaicFunction MosaicFunction { get; set; }

        /// <summary>
        /// Declared as a general raster, with no constraint here relating it to the item or mosaic
        /// raster added later.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IRaster DifferenceRaster { get; set; }

        ESRI.ArcGIS.Geometry.IPoint StartPoint { get; set; }

        ESRI.ArcGIS.Geometry.IPoint EndPoint { get; set; }

        int RequestSize { get; set; }

        /// <summary>
        /// The appended properties come after all ten inherited-in-shape ones, so the first ten
        /// keep the same slot positions as in ISeamlineTaskInfo2.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IRaster ItemRaster { get; set; }

        ESRI.ArcGIS.Geodatabase.IRaster MosaicRaster { get; set; }

        /// <summary>
        /// The enum crosses COM as its underlying integer value, alongside the plain int
        /// RequestSize.
        /// </summary>
        esriRequestSizeType RequestSizeType { get; set; }
    }
}
