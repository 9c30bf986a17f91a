namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// A source of popups: a layer, sublayer or table whose elements can be shown in a popup.
    /// </summary>
    /// <remarks>
    /// Written from its implementers (FeatureLayer and the other popup sources) and PopupDefinition.FromPopupSource.
    /// </remarks>
    public interface IPopupSource
    {
    }
}
