/*
 * Gives the drawing state: InProgress, the default at zero, or Done.
 */
namespace Esri.ArcGISRuntime.Controls
{
    public enum DrawStatus
    {
        InProgress,
        Done,
    }
}
