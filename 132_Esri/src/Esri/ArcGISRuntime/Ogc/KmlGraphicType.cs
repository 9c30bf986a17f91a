namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreKMLGraphicType to it: the same members and values.
    /// </summary>
    public enum KmlGraphicType
    {
        Unknown = -1,

        None = 0,

        Point = 1,

        Polyline = 2,

        Polygon = 3,

        ExtrudedPoint = 4,

        ExtrudedPolyline = 5,

        ExtrudedPolygon = 6,

        Model = 7,

        MultiGeometry = 8,
    }
}
