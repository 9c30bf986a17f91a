namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// How UTM strings tell the hemisphere: by latitude band or by N/S. Written from its callers, with the members of the newer line's enum of the same name.
    /// </summary>
    public enum UtmConversionMode
    {
        LatitudeBandIndicators = 0,
        NorthSouthIndicators = 1
    }
}
