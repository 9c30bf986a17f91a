/*
 * Declares a COM-invisible delegate with OnMouseUp's button, shift, X, Y parameters.
 */
namespace ESRI.ArcGIS.Controls
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IGlobeControlEvents_OnMouseUpEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y);
}
