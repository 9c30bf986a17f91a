/*
 * Lists auto-pan modes: Off (zero), Default (one) and Navigation (two).
 */
namespace Esri.ArcGISRuntime.Location
{
    public enum AutoPanMode
    {
        Off = 0,

        Default = 1,

        Navigation = 2,
    }
}
