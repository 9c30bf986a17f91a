/*
 * Gives the wheel direction, Forward or Backward; Forward is the zero default.
 */
namespace Esri.ArcGISRuntime.Controls
{
    public enum MouseWheelDirection
    {
        Forward,
        Backward
    }
}
