// Written from its callers.
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// What a dynamic ribbon menu is asked for when it opens: the menu's XML (Content) is filled in by the menu's
    /// command, with the command that runs each of its items (by the item's id).
    /// </summary>
    public class DynamicContextMenuClickArgs : EventArgs
    {
        public string Content { get; set; }

        public Dictionary<string, string> MenuItemIdToCommandIdMapping { get; set; }
    }
}
