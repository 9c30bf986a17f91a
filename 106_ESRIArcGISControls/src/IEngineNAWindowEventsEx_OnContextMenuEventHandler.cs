/*
 * Managed delegate matching OnContextMenu, taking X and Y and returning bool, and hidden from COM.
 */
namespace ESRI.ArcGIS.Controls
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate bool IEngineNAWindowEventsEx_OnContextMenuEventHandler([In] int X, [In] int Y);
}
