/*
 * Names drag-and-drop effects; each nonzero value sets a different single bit, with none as 0.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SystemUI
{
	[Guid("6EAD3B31-8010-11D5-A9C7-00104BB6FC1C")]
	public enum esriControlsDragDropEffect
	{
		esriDragDropNone = 0,
		esriDragDropCopy = 1, // 0x00000001
		esriDragDropMove = 2, // 0x00000002
		esriDragDropLink = 4, // 0x00000004
	}
}
