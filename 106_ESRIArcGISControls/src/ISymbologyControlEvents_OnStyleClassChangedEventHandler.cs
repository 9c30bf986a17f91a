/*
 * Handler for style-class changes; the class arrives as a VARIANT-marshaled object.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [ComVisible(false)]
    public delegate void ISymbologyControlEvents_OnStyleClassChangedEventHandler(
      [In][MarshalAs(UnmanagedType.Struct)] object SymbologyStyleClass);
}
