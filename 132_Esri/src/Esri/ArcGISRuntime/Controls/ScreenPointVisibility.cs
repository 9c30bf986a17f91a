/*
 * Tells whether a screen point is visible, or why it is not.
 */
namespace Esri.ArcGISRuntime.Controls
{
    public enum ScreenPointVisibility
    {
        Visible,
        HiddenByEarth,
        HiddenByElevation,
        NotOnScreen,
        Underground
    }
}
