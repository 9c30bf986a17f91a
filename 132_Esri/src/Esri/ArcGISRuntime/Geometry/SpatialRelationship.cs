/*
 * Lists spatial tests between geometries; implicit numbering makes Intersects the zero default.
 */
namespace Esri.ArcGISRuntime.Geometry
{
    public enum SpatialRelationship
    {
        Intersects,
        Contains,
        Crosses,
        EnvelopeIntersects,
        IndexIntersects,
        Overlaps,
        Touches,
        Within,
        Relation
    }
}
