/*
 * Mouse pointer shapes numbered 0 (Default) to 15 (SizeAll).
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[Guid("8E818C15-F9B6-495D-BEB7-82C6B36929D4")]
	public enum esriARMousePointer
	{
		/// <summary>
		/// Default is 0, so an unset field or default(esriARMousePointer) selects it rather than
		/// Arrow (1).
		/// </summary>
		esriARMousePointerDefault,
		esriARMousePointerArrow,
		esriARMousePointerCrosshair,
		esriARMousePointerIBeam,
		esriARMousePointerIcon,
		esriARMousePointerSize,
		esriARMousePointerSizeNESW,
		esriARMousePointerSizeNS,
		esriARMousePointerSizeNWSE,
		esriARMousePointerSizeWE,
		esriARMousePointerUpArrow,
		esriARMousePointerHourglass,
		esriARMousePointerNoDrop,
		esriARMousePointerArrowHourglass,
		esriARMousePointerArrowQuestion,
		esriARMousePointerSizeAll
	}
}
