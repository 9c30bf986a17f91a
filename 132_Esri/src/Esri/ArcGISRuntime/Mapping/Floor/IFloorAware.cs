namespace Esri.ArcGISRuntime.Mapping.Floor
{
    /// <summary>
    /// A layer whose content can be filtered by floor.
    /// </summary>
    /// <remarks>
    /// Written from its implementers (FeatureLayer, ArcGISSceneLayer).
    /// </remarks>
    public interface IFloorAware
    {
    }
}
