namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreSimpleMarkerSceneSymbolStyle, which callers cast to and from this enum.
    /// </summary>
    public enum SimpleMarkerSceneSymbolStyle
    {
        Cone = 0,
        Cube = 1,
        Cylinder = 2,
        Diamond = 3,
        Sphere = 4,
        Tetrahedron = 5
    }
}
