/*
 * Describes a viewpoint given either by center and scale or by a bounding geometry.
 */
namespace Esri.ArcGISRuntime.Controls
{
    public enum ViewpointType
    {
        CenterAndScale,
        BoundingGeometry
    }
}
