namespace Esri.ArcGISRuntime.Rasters
{
    /// <summary>
    /// Written from its callers: members and values as in CorePansharpenType, which callers cast to and from this enum.
    /// </summary>
    public enum PansharpenType
    {
        None = -1,
        IHS = 0,
        Brovey = 1,
        Mean = 2,
        Esri = 3,
        GramSchmidt = 4
    }
}
