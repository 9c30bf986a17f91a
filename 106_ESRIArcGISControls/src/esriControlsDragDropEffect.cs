/*
 * Drag-and-drop effects whose nonzero values are single bits, so Copy|Move gives 3.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("6EAD3B31-8010-11D5-A9C7-00104BB6FC1C")]
    public enum esriControlsDragDropEffect
    {
        esriDragDropNone = 0,
        esriDragDropCopy = 1,
        esriDragDropMove = 2,
        esriDragDropLink = 4
    }
}
