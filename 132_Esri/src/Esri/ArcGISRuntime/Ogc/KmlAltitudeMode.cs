namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Written from its callers: members and values as in CoreKMLAltitudeMode, which callers cast to and from this enum.
    /// </summary>
    public enum KmlAltitudeMode
    {
        Unknown = -1,
        ClampToGround = 0,
        RelativeToGround = 1,
        Absolute = 2
    }
}
