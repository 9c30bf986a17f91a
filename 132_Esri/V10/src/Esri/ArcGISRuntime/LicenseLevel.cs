namespace Esri.ArcGISRuntime
{
    /// <summary>
    /// The licence levels of the runtime, lowest first. Written from its callers.
    /// </summary>
    public enum LicenseLevel
    {
        Developer = 0,
        Basic = 1,
        Standard = 2
    }
}
