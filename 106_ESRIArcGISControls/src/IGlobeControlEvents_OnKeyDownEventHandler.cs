/*
 * Declares a COM-invisible delegate with OnKeyDown's keyCode and shift parameters.
 */
namespace ESRI.ArcGIS.Controls
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IGlobeControlEvents_OnKeyDownEventHandler([In] int keyCode, [In] int shift);
}
