namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// Which point of a GARS cell a GARS string stands for. Written from its callers, with the members of the newer line's enum of the same name.
    /// </summary>
    public enum GarsConversionMode
    {
        LowerLeft = 0,
        Center = 1
    }
}
