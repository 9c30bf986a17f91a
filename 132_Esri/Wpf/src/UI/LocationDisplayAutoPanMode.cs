// Written from its callers; values follow CoreLocationDisplayAutoPanMode, which LocationDisplay casts it from and to.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// How the map view follows the location the location display shows.
    /// </summary>
    public enum LocationDisplayAutoPanMode
    {
        Off = 0,
        Recenter = 1,
        Navigation = 2,
        CompassNavigation = 3,
    }
}
