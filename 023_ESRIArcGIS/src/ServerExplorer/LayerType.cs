namespace ESRI.ArcGIS.ServerExplorer
{
    /// <summary>
    /// The kind of layer a server explorer node browses services for.
    /// </summary>
    public enum LayerType
    {
        Unknown,
        FeatureLayer,
        ImageServer,
        TiledAndDynamic
    }
}
