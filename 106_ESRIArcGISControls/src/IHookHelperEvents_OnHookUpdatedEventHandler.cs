/*
 * Declares a COM-invisible delegate taking OnHookUpdated's esriHookHelperEvents argument.
 */
namespace ESRI.ArcGIS.Controls
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IHookHelperEvents_OnHookUpdatedEventHandler([In] esriHookHelperEvents hookEvent);
}
