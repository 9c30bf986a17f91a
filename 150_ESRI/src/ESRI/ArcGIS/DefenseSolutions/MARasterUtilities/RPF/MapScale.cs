namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// The product scales offered by the converters ("50K" ... "5M"). The value is the row index
    /// into the per-scale tables of CADRGComponents (pixel constants, pixel sizes, zone columns).
    /// </summary>
    public enum MapScale
    {
        Scale50K = 0,
        Scale100K = 1,
        Scale250K = 2,
        Scale500K = 3,
        Scale1M = 4,
        Scale2M = 5,
        Scale5M = 6
    }
}
