/*
 * Delegate matching IGxDocumentEventsDisp.OnContextMenu: it takes X and Y and returns a bool.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
  [ComVisible(false)]
  public delegate bool IGxDocumentEventsDisp_OnContextMenuEventHandler([In] int X, [In] int Y);
}
