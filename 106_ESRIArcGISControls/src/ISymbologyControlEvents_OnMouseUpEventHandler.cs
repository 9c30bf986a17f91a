/*
 * Handler for mouse-up, given button, shift state and X, Y position.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [ComVisible(false)]
    public delegate void ISymbologyControlEvents_OnMouseUpEventHandler(
      [In] int button,
      [In] int shift,
      [In] int X,
      [In] int Y);
}
