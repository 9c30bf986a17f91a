/*
 * Stages of a drop numbered 0 to 3, from enter through over and leave to dropped.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("BAE6C200-CD74-11D5-A9E6-00104BB6FC1C")]
    public enum esriControlsDropAction
    {
        esriDropEnter = 0,
        esriDropOver = 1,
        esriDropLeave = 2,
        esriDropped = 3
    }
}
