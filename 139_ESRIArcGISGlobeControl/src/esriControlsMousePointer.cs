// Written from its callers: part 097's declaration of the same name, in this library's namespace.
namespace ESRI.ArcGIS.TOCControl {
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Names pointer styles as fixed integers that cross COM unchanged, so the numbers must not be
    /// renumbered. Values fall in runs of -1, 0 through 15, 50 through 63, and 99. Casting an int
    /// from the gaps yields a value with no name.
    /// </summary>
    [Guid("D2D5643D-CC1D-41AF-BDE9-CFE364737FC6")]
    public enum esriControlsMousePointer {
        /// <summary>
        /// This is the only negative member.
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
        /// The numbering jumps here from 15 to 50, leaving 16 through 49 unnamed.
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
        /// 99 stands apart, after a gap following 63.
        /// </summary>
        esriPointerCustom = 99,
    }
}
