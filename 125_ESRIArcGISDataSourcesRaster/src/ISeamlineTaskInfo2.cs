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
    /// Bundles a seamline task's inputs as ten read-write properties: geometries, points, rasters,
    /// a mosaic function and integer values. With no MethodImpl or MarshalAs attributes, each
    /// accessor uses default COM marshalling and a vtable slot pair in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9C72654E-D3D5-4AEB-A3A2-AFE9F199C9AD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISeamlineTaskInfo2
    {
        ESRI.ArcGIS.Geometry.IGeometry ItemGeometry { get; set; }

        /// <summary>
        /// A single int ID, separate from MosaicItemIDs, which holds a set of feature IDs for the
        /// mosaic.
        /// </summary>
        int ItemID { get; set; }

        ESRI.ArcGIS.Geometry.IPoint CellSize { get; set; }

        ESRI.ArcGIS.Geometry.IGeometry MosaicGeometry { get; set; }

        ESRI.ArcGIS.Geodatabase.IFIDSet MosaicItemIDs { get; set; }

        IMosaicFunction MosaicFunction { get; set; }

        ESRI.ArcGIS.Geodatabase.IRaster DifferenceRaster { get; set; }

        /// <summary>
        /// StartPoint and EndPoint are separate point properties, and nothing here requires them to
        /// lie inside either geometry.
        /// </summary>
        ESRI.ArcGIS.Geometry.IPoint StartPoint { get; set; }

        ESRI.ArcGIS.Geometry.IPoint EndPoint { get; set; }

        /// <summary>
        /// A plain int with no range enforced by the interface.
        /// </summary>
        int RequestSize { get; set; }
    }
}
