/*
 * Takes X and Y and reports a bool through the out parameter handled, which every handler must
 * assign before it returns.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
  [ComVisible(false)]
  public delegate void IGxDocumentEvents_OnContextMenuEventHandler([In] int X, [In] int Y, out bool handled);
}
