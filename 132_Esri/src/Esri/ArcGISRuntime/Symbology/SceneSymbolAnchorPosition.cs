namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreSceneSymbolAnchorPosition, which callers cast to and from this enum.
    /// </summary>
    public enum SceneSymbolAnchorPosition
    {
        Top = 0,
        Bottom = 1,
        Center = 2,
        Origin = 3
    }
}
