/*
 * Declares a COM-invisible delegate with OnDoubleClick's button, shift, X, Y parameters.
 */
namespace ESRI.ArcGIS.Controls
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IGlobeControlEvents_OnDoubleClickEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y);
}
