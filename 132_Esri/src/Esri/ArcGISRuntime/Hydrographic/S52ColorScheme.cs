/*
 * Numbers the color schemes from one: DayBright is 1 and Night is 5.
 */
namespace Esri.ArcGISRuntime.Hydrographic
{
    public enum S52ColorScheme
    {
        DayBright = 1,
        DayBlackBack,
        DayWhiteBack,
        Dusk,
        Night,
    }
}
