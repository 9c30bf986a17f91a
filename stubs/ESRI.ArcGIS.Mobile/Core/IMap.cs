// Stand-in for the mobile GIS SDK: IMap (ESRI.ArcGIS.Mobile).
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// What a map offers whatever its user interface: its data layers, the shown extent and
    /// scale, conversion between screen and map coordinates, and snapping.
    /// </summary>
    public interface IMap
    {
        MapLayerCollection MapLayers { get; }

        Envelope Extent { get; set; }

        Envelope FullExtent { get; }

        double Scale { get; set; }

        SpatialReference SpatialReference { get; set; }

        Unit Unit { get; }

        bool IsValid { get; }

        SnappingEnvironment SnappingEnvironment { get; }

        void CenterAt(Coordinate coordinate);

        System.Drawing.Point ToClient(Coordinate coordinate);

        Coordinate ToMap(System.Drawing.Point point);

        Envelope ToMap(System.Drawing.Rectangle rectangle);

        event EventHandler ExtentChanged;

        Geometry GetExtent();

        void DisableDrawing();

        void EnableDrawing();
    }
}
