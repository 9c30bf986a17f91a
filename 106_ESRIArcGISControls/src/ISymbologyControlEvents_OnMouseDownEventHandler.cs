/*
 * Handler for mouse-down, given button, shift state and X, Y position.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [ComVisible(false)]
    public delegate void ISymbologyControlEvents_OnMouseDownEventHandler(
      [In] int button,
      [In] int shift,
      [In] int X,
      [In] int Y);
}
