/*
 * Item kinds numbered 0 to 6, where 0 is unknown, so an unset value never claims a real kind.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("8BA65E55-F4DA-400C-9DAD-26DB57263AF4")]
    public enum esriToolbarItemType
    {
        esriToolbarItemUnknown = 0,
        esriToolbarItemCommand = 1,
        esriToolbarItemTool = 2,
        esriToolbarItemToolControl = 3,
        esriToolbarItemMenu = 4,
        esriToolbarItemPalette = 5,
        esriToolbarItemMultiItem = 6
    }
}
