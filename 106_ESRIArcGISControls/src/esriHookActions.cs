/*
 * Six hook actions numbered 0 to 5, with flash at 0 so it is the default value.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("7E925E90-7E62-4AD9-8FEE-C06ED70DCE8B")]
    public enum esriHookActions
    {
        esriHookActionsFlash = 0,
        esriHookActionsPan = 1,
        esriHookActionsZoom = 2,
        esriHookActionsGraphic = 3,
        esriHookActionsLabel = 4,
        esriHookActionsCallout = 5
    }
}
