/*
 * Ink collection levels running from 0 (not collecting) through gestures only to ink and gestures
 * at 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("D333C242-5A91-4CC3-83F8-ADE81296693D")]
    public enum esriEngineInkCollectionMode
    {
        esriEngineInkCollectionModeNotCollecting = 0,
        esriEngineInkCollectionModeGesturesOnly = 1,
        esriEngineInkCollectionModeInkAndGestures = 2
    }
}
