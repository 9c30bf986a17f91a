namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreSceneLayerPolygonFilterSpatialRelationship to it: the same members and values.
    /// </summary>
    public enum SceneLayerPolygonFilterSpatialRelationship
    {
        Disjoint = 0,

        Contains = 1,
    }
}
