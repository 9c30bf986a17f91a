/*
 * Kinds of toolbar item, running from unknown (0) through command, tool, tool control, menu and
 * palette to multi-item (6).
 */
namespace ESRI.ArcGIS.ToolbarControl {
    using System;
    using System.Runtime.InteropServices;


    [Guid("8BA65E55-F4DA-400C-9DAD-26DB57263AF4")]
    public enum esriToolbarItemType {
        esriToolbarItemUnknown = 0,
        esriToolbarItemCommand = 1,
        esriToolbarItemTool = 2,
        esriToolbarItemToolControl = 3,
        esriToolbarItemMenu = 4,
        esriToolbarItemPalette = 5,
        esriToolbarItemMultiItem = 6,
    }
}
