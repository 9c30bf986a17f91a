namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreSceneLayerDataType to it: the same members and values.
    /// </summary>
    public enum SceneLayerDataType
    {
        Unknown = 0,

        SceneObject = 1,

        Point = 2,

        IntegratedMesh = 3,
    }
}
