/*
 * Assigns fixed integer codes to mouse pointer shapes, grouped in three separate numeric ranges.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SystemUI
{
	/// <summary>
	/// The Guid attribute gives this enum a fixed COM identity, as on the other enums here.
	/// </summary>
	[Guid("D2D5643D-CC1D-41AF-BDE9-CFE364737FC6")]
	public enum esriControlsMousePointer
	{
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
		esriPointerUpArrow = 10, // 0x0000000A
		esriPointerHourglass = 11, // 0x0000000B
		esriPointerNoDrop = 12, // 0x0000000C
		esriPointerArrowHourglass = 13, // 0x0000000D
		esriPointerArrowQuestion = 14, // 0x0000000E
		esriPointerSizeAll = 15, // 0x0000000F
		/// <summary>
		/// Numbering jumps from 15 to 50 here; the integers 16 to 49 have no named member.
		/// </summary>
		esriPointerZoom = 50, // 0x00000032
		esriPointerZoomIn = 51, // 0x00000033
		esriPointerZoomOut = 52, // 0x00000034
		esriPointerPan = 53, // 0x00000035
		esriPointerPanning = 54, // 0x00000036
		esriPointerIdentify = 55, // 0x00000037
		esriPointerLabel = 56, // 0x00000038
		esriPointerHotLink = 57, // 0x00000039
		esriPointerPencil = 58, // 0x0000003A
		esriPointerHand = 59, // 0x0000003B
		esriPointerPageZoomIn = 60, // 0x0000003C
		esriPointerPageZoomOut = 61, // 0x0000003D
		esriPointerPagePan = 62, // 0x0000003E
		esriPointerPagePanning = 63, // 0x0000003F
		/// <summary>
		/// Custom sits alone at 99, after the 50 to 63 block ends.
		/// </summary>
		esriPointerCustom = 99, // 0x00000063
	}
}
