/*
 * Edit session mode, with versioned as 0 and therefore the default, and non-versioned as 1.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("D072C2D7-356C-4252-8574-49854DFF5530")]
    public enum esriEngineEditSessionMode
    {
        esriEngineEditSessionModeVersioned = 0,
        esriEngineEditSessionModeNonVersioned = 1
    }
}
