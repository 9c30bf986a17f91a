/*
 * Handler for key releases, receiving the key code and shift state.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [ComVisible(false)]
    public delegate void ISymbologyControlEvents_OnKeyUpEventHandler(
      [In] int keyCode,
      [In] int shift);
}
