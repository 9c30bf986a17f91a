/*
 * Kinds of table-of-contents entry, with 0 meaning none, then map, layer, heading and legend class
 * up to 4.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("0A53243C-A68A-4A89-81A1-C8DB58DF387D")]
    public enum esriTOCControlItem
    {
        esriTOCControlItemNone = 0,
        esriTOCControlItemMap = 1,
        esriTOCControlItemLayer = 2,
        esriTOCControlItemHeading = 3,
        esriTOCControlItemLegendClass = 4
    }
}
