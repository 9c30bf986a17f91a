/*
 * Declares a parameterless, COM-hidden handler type for selection-changed notifications.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void ISelectionEvents_SelectionChangedEventHandler();
}
