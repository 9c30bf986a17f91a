/*
 * Handler for item selection; the item arrives as a VARIANT-marshaled object needing a cast.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [ComVisible(false)]
    public delegate void ISymbologyControlEvents_OnItemSelectedEventHandler(
      [In][MarshalAs(UnmanagedType.Struct)] object StyleGalleryItem);
}
