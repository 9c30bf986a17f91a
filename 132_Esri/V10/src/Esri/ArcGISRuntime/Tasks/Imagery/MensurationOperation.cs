namespace Esri.ArcGISRuntime.Tasks.Imagery
{
    /// <summary>
    /// The measurements of the mensuration task (REST name "esriMensuration" + name). Written from its callers.
    /// </summary>
    public enum MensurationOperation
    {
        Point,
        Point3D,
        DistanceAndAngle,
        DistanceAndAngle3D,
        AreaAndPerimeter,
        AreaAndPerimeter3D,
        HeightFromBaseAndTop,
        HeightFromBaseAndTopShadow,
        HeightFromTopAndTopShadow,
        Centroid,
        Centroid3D
    }
}
