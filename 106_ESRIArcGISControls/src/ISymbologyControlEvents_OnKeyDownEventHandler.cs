/*
 * Handler for key presses, receiving the key code and shift state.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [ComVisible(false)]
    public delegate void ISymbologyControlEvents_OnKeyDownEventHandler(
      [In] int keyCode,
      [In] int shift);
}
