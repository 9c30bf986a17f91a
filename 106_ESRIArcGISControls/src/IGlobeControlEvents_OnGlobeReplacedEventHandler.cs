/*
 * Declares a COM-invisible delegate matching OnGlobeReplaced; newGlobe marshals as VARIANT.
 */
namespace ESRI.ArcGIS.Controls
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IGlobeControlEvents_OnGlobeReplacedEventHandler([MarshalAs(UnmanagedType.Struct)] object newGlobe);
}
