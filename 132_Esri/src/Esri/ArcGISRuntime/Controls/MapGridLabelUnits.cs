/*
 * Chooses the units for grid labels: meters only, or meters and kilometers.
 */
namespace Esri.ArcGISRuntime.Controls
{
    public enum MapGridLabelUnits
    {
        Meters = 0,

        MetersKilometers = 1,
    }
}
