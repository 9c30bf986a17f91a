/*
 * Mouse pointer shapes in three numbered runs: -1 to 15, 50 to 63, and a lone 99.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("D2D5643D-CC1D-41AF-BDE9-CFE364737FC6")]
    public enum esriControlsMousePointer
    {
        /// <summary>
        /// This is the only negative value and sits below the default of 0.
        /// </summary>
        esriPointerParentWindow = -1,
        esriPointerDefault = 0,
        esriPointerArrow = 1,
        esriPointerCrosshair = 2,
        esriPointerIBeam = 3,
        esriPointerIcon = 4,
        esriPointerSize = 5,
        esriPointerSizeNESW = 6,
        esriPointerSizeNS = 7,
        esriPointerSizeNWSE = 8,
        esriPointerSizeWE = 9,
        esriPointerUpArrow = 10,
        esriPointerHourglass = 11,
        esriPointerNoDrop = 12,
        esriPointerArrowHourglass = 13,
        esriPointerArrowQuestion = 14,
        esriPointerSizeAll = 15,
        /// <summary>
        /// Numbering jumps from 15 to 50 here, so the values 16 to 49 name no pointer.
        /// </summary>
        esriPointerZoom = 50,
        esriPointerZoomIn = 51,
        esriPointerZoomOut = 52,
        esriPointerPan = 53,
        esriPointerPanning = 54,
        esriPointerIdentify = 55,
        esriPointerLabel = 56,
        esriPointerHotLink = 57,
        esriPointerPencil = 58,
        esriPointerHand = 59,
        esriPointerPageZoomIn = 60,
        esriPointerPageZoomOut = 61,
        esriPointerPagePan = 62,
        esriPointerPagePanning = 63,
        /// <summary>
        /// 99 stands apart from both numbered runs.
        /// </summary>
        esriPointerCustom = 99
    }
}
