/*
 * Abstract base for ribbon commands whose Execute fills a dynamic context menu with one button per
 * map that has layers intersecting the Excel selection. It writes customUI menu XML into the
 * DynamicContextMenuClickArgs and maps each button id to ItemCommandId. The static Extract methods
 * later read the map id back out of a clicked button's id.
 */
using System;
using ESRI.ArcGIS.Mapping.EUEI;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using Microsoft.Office.Interop.Excel;
using Strings = ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources.Strings;
using System.Collections.Generic;
using System.Text;
using System.Linq;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public abstract class DynamicMenuCommandBase : RibbonCommandBase
    {
        /// <summary>
        /// Private, so subclasses read it through COMMAND_ID_SEPARATOR_.
        /// </summary>
        private const string COMMAND_ID_SEPARATOR = "_CommandId";

        protected string COMMAND_ID_SEPARATOR_ { get { return COMMAND_ID_SEPARATOR; } }

        protected string ItemCommandId { get; private set; }

        /// <summary>
        /// Format string for one menu button: {0} receives the menu item id and {1} the already
        /// escaped label.
        /// </summary>
        public abstract string ButtonXML { get; }

        public DynamicMenuCommandBase(string id, string label, string screenTip, System.Drawing.Image image, string itemCommandId)
            : base(id, label, screenTip, image, null)
        {
            ItemCommandId = itemCommandId;
        }

        /// <summary>
        /// Enabled only when the selection intersects more than one map of the active workbook.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            MapManager mapManager = Globals.ThisAddIn.ActiveWorkbookMapManager;
            return mapManager != null && ExcelHelper.CurrentSelectionMapIntersection(mapManager).Count > 1;
        }

        public override void Execute(object parameter)
        {
            IEnumerable<EMFMap> mapEnumerable = null;
            MapManager mapManager = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (mapManager != null)
            {
                mapEnumerable = ExcelHelper.GetEMFMapsWithIntersectingLayers(mapManager);
                if (mapEnumerable == null)
                {
                    return;
                }
            }
            else
            {
                return;
            }
            // The parameter must be a DynamicContextMenuClickArgs, or e is null and the next line
            // throws.
            DynamicContextMenuClickArgs e = parameter as DynamicContextMenuClickArgs;

            StringBuilder xmlContent = new StringBuilder();
            e.MenuItemIdToCommandIdMapping = new Dictionary<string, string>();
            foreach (EMFMap map in mapEnumerable)
            {
                // Map Id "abc" with ItemCommandId "X" gives "Map_abc_CommandIdX". The Add below
                // throws if two maps share an Id.
                string menuItemId = string.Format("Map_{0}{1}{2}", map.Id, COMMAND_ID_SEPARATOR, ItemCommandId);
                // The label is escaped before it is placed into the XML, so a sheet or map name
                // containing quotes or angle brackets stays a valid attribute value.
                xmlContent.Append(string.Format(ButtonXML, menuItemId, System.Security.SecurityElement.Escape(GetViewModelTitle(map))));
                e.MenuItemIdToCommandIdMapping.Add(menuItemId, ItemCommandId);
            }

            e.Content = string.Format("<menu xmlns=\"http://schemas.microsoft.com/office/2009/07/customui\">{0}</menu>", xmlContent.ToString());
        }    

        /// <summary>
        /// Gives "SheetName: MapName" with the name cut to 25 characters. A null map gives Untitled
        /// and a blank name gives null. A failed sheet lookup is swallowed, so the prefix is left
        /// off.
        /// </summary>
        protected string GetViewModelTitle(EMFMap map)
        {
            String title = Strings.Untitled;
            if (map != null)
            {
                title = TruncateWithEllipsis(map.Name, 25);
            }

            String sheetName = null;
            try
            {
                if (map != null && !string.IsNullOrWhiteSpace(map.EsriSheetId))
                {
                    using (RCWContainer<Worksheet> worksheetContainer = Utility.GetExcelWorksheet(map.EsriSheetId, map.WorkbookId))
                    {
                        if (worksheetContainer.Obj != null)
                        {
                            sheetName = worksheetContainer.Obj.Name;
                        }
                    }
                }
            }
            catch { }

            if (!string.IsNullOrWhiteSpace(sheetName))
            {
                title = sheetName + ": " + title;
            }

            return title;
        }

        /// <summary>
        /// A 30-character text with a limit of 25 becomes 28 characters, the first 25 plus "...".
        /// Null or whitespace text gives null.
        /// </summary>
        public static string TruncateWithEllipsis(string text, int maxCharacters)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }

            if (text.Length <= maxCharacters)
            {
                return text;
            }

            return text.Substring(0, maxCharacters) + "...";
        }


        /// <summary>
        /// Returns the text before the separator with every "Map_" removed, so "Map_abc_CommandIdX"
        /// gives "abc". If there is no separator past index 0, it returns empty.
        /// </summary>
        public static string ExtractControlId(string concatenatedId)
        {
            string controlId = "";
            int separatorIndex = concatenatedId.IndexOf(COMMAND_ID_SEPARATOR);
            if (separatorIndex > 0)
            {
                controlId = concatenatedId.Substring(0, separatorIndex);
            }

            return controlId.Replace("Map_", "");
        }

        /// <summary>
        /// Drops the first four characters of the text before the separator, so
        /// "Map_abc_CommandIdX" gives "abc". The separator must sit at index 4 or later, or
        /// Substring throws.
        /// </summary>
        public static string ExtractMapId(string concatenatedId)
        {
            string mapId = "";
            int separatorIndex = concatenatedId.IndexOf(COMMAND_ID_SEPARATOR);
            if (separatorIndex > 0)
            {
                mapId = concatenatedId.Substring(0, separatorIndex);
            }

            return mapId.Substring("Map_".Length);
        }
    }
}
