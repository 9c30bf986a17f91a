// Written from its callers; values follow CoreLatitudeLongitudeGridLabelFormat, which callers cast it from and to.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The view layer's public form of <c>CoreLatitudeLongitudeGridLabelFormat</c>.
    /// </summary>
    public enum LatitudeLongitudeGridLabelFormat
    {
        DecimalDegrees = 0,
        DegreesMinutesSeconds = 1,
    }
}
