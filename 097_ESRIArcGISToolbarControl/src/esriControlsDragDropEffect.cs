/*
 * Drag-and-drop effect values; apart from None, each one is a distinct power of two.
 */
namespace ESRI.ArcGIS.ToolbarControl {
    using System;
    using System.Runtime.InteropServices;


    [Guid("6EAD3B31-8010-11D5-A9C7-00104BB6FC1C")]
    public enum esriControlsDragDropEffect {
        esriDragDropNone = 0,
        esriDragDropCopy = 1,
        esriDragDropMove = 2,
        esriDragDropLink = 4,
    }
}
