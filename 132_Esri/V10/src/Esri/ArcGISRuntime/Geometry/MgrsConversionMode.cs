namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// How MGRS strings near the 180th meridian are read and written. Written from its callers, with the members of the newer line's enum of the same name.
    /// </summary>
    public enum MgrsConversionMode
    {
        Automatic = 0,
        New180InZone01 = 1,
        New180InZone60 = 2,
        Old180InZone01 = 3,
        Old180InZone60 = 4
    }
}
