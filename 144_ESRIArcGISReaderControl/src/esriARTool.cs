// Same enum as part 109's, under this library's namespace.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReaderControl
{
	/// <summary>
	/// Values follow declaration order from 0, so esriARToolMapZoomIn is 0 and
	/// esriARToolMarkupWhite is 38. Inserting or reordering members shifts every later value seen
	/// across COM.
	/// </summary>
	[Guid("3252A024-2174-430B-9316-FFC9EA04A517")]
	public enum esriARTool
	{
		esriARToolMapZoomIn,
		esriARToolMapZoomOut,
		esriARToolMapPan,
		esriARToolMapIdentify,
		esriARToolLayoutZoomIn,
		esriARToolLayoutZoomOut,
		esriARToolLayoutPan,
		esriARToolMapMeasure,
		esriARToolMapHyperlink,
		/// <summary>
		/// esriARToolNoneSelected is 9, not 0, so a default-initialised value of this enum is
		/// esriARToolMapZoomIn.
		/// </summary>
		esriARToolNoneSelected,
		esriARToolMapIdentifyUsingLayer,
		esriARToolMapSwipe,
		esriARToolMapZoomInOut,
		esriARToolMarkupPenThin,
		esriARToolMarkupPenMedium,
		esriARToolMarkupPenThick,
		esriARToolMarkupHighlightYellow,
		esriARToolMarkupHighlightGreen,
		esriARToolMarkupHighlightBlue,
		esriARToolMarkupEraserSmall,
		esriARToolMarkupEraserMedium,
		esriARToolMarkupEraserLarge,
		esriARToolMarkupEraserStroke,
		esriARToolMarkupRed,
		esriARToolMarkupNavy,
		esriARToolMarkupGreen,
		esriARToolMarkupTeal,
		esriARToolMarkupMaroon,
		esriARToolMarkupPurple,
		esriARToolMarkupOlive,
		esriARToolMarkupSilver,
		esriARToolMarkupGrey,
		esriARToolMarkupBlue,
		esriARToolMarkupLime,
		esriARToolMarkupAqua,
		esriARToolMarkupYellow,
		esriARToolMarkupFuchsia,
		esriARToolMarkupBlack,
		esriARToolMarkupWhite,
		/// <summary>
		/// esriARToolCustom is set explicitly to 99, leaving 39 to 98 unused.
		/// </summary>
		esriARToolCustom = 99
	}
}
