/*
 * Handler for IDocumentEvents.OnContextMenu; unlike the dispatch form, it reports handled through
 * an out parameter and returns void.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IDocumentEvents_OnContextMenuEventHandler(
                [System.Runtime.InteropServices.In] int X,
                [System.Runtime.InteropServices.In] int Y,
                out bool handled);
}
