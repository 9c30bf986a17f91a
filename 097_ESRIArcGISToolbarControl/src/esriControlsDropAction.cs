/*
 * Stages of a drop operation, numbered 0 to 3 from enter through to dropped.
 */
namespace ESRI.ArcGIS.ToolbarControl {
    using System;
    using System.Runtime.InteropServices;


    [Guid("BAE6C200-CD74-11D5-A9E6-00104BB6FC1C")]
    public enum esriControlsDropAction {
        esriDropEnter = 0,
        esriDropOver = 1,
        esriDropLeave = 2,
        esriDropped = 3,
    }
}
