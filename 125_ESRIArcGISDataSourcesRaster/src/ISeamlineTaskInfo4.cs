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
    /// Declares a COM interface, bound through IUnknown vtable order, whose fourteen read-write
    /// properties hold geometries, points, rasters, an ID set, a mosaic function, an item ID and
    /// request-size settings on one object. Each property maps to a getter slot and a setter slot
    /// in declaration order, so moving or inserting a member shifts every later slot and breaks
    /// callers bound to the old layout.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3944C758-01A4-4445-81E9-CC5698B29F63"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISeamlineTaskInfo4
    {
        ESRI.ArcGIS.Geometry.IGeometry ItemGeometry { get; set; }

        int ItemID { get; set; }

        ESRI.ArcGIS.Geometry.IPoint CellSize { get; set; }

        ESRI.ArcGIS.Geometry.IGeometry MosaicGeometry { get; set; }

        ESRI.ArcGIS.Geodatabase.IFIDSet MosaicItemIDs { get; set; }

        IMosaicFunction MosaicFunction { get; set; }

        ESRI.ArcGIS.Geodatabase.IRaster DifferenceRaster { get; set; }

        ESRI.ArcGIS.Geometry.IPoint StartPoint { get; set; }

        ESRI.ArcGIS.Geometry.IPoint EndPoint { get; set; }

        int RequestSize { get; set; }

        ESRI.ArcGIS.Geodatabase.IRaster ItemRaster { get; set; }

        ESRI.ArcGIS.Geodatabase.IRaster MosaicRaster { get; set; }

        esriRequestSizeType RequestSizeType { get; set; }

        ESRI.ArcGIS.Geometry.IGeometry BaseSeamline { get; set; }
    }
}
