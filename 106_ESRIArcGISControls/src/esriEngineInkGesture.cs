/*
 * Ink gesture shapes numbered consecutively from 0 to 12. The zero value is DownLeft, so an
 * uninitialised field reads as that gesture rather than as none.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("755F3E04-8FB6-4E41-AE71-EC9BABAD9A9F")]
    public enum esriEngineInkGesture
    {
        esriEngineInkGestureDownLeft = 0,
        esriEngineInkGestureRightUp = 1,
        esriEngineInkGestureScratchout = 2,
        esriEngineInkGestureChevronLeft = 3,
        esriEngineInkGestureChevronRight = 4,
        esriEngineInkGestureChevronUp = 5,
        esriEngineInkGestureChevronDown = 6,
        esriEngineInkGestureSemiCircleLeft = 7,
        esriEngineInkGestureSemiCircleRight = 8,
        esriEngineInkGestureArrowLeft = 9,
        esriEngineInkGestureArrowRight = 10,
        esriEngineInkGestureArrowUp = 11,
        esriEngineInkGestureArrowDown = 12
    }
}
