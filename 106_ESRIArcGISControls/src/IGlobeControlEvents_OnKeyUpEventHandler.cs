/*
 * Declares a COM-invisible delegate with OnKeyUp's keyCode and shift parameters.
 */
namespace ESRI.ArcGIS.Controls
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IGlobeControlEvents_OnKeyUpEventHandler([In] int keyCode, [In] int shift);
}
