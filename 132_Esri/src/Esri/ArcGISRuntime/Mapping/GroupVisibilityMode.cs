namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// How the visibility of a group layer's children depends on each other. Written from its callers; values as in CoreGroupVisibilityMode.
    /// </summary>
    public enum GroupVisibilityMode
    {
        Independent = 0,
        Inherited = 1,
        Exclusive = 2,
    }
}
