/*
 * Defines an ArcMap root-level menu that groups the four display commands with a reset command.
 * ArcMap reads ItemCount and then calls GetItemInfo for each position to get the ProgID of the
 * command shown there. The caption comes from the shared resource table.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ArcGIS.Carto;
using Microsoft.VisualBasic;


using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.ServiceEditor;
using ESRI.ImageServer.ServiceEditorUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;

namespace ESRI.ImageServer.ServiceEditorApp
{
    [Guid("EA4F77DD-A23D-3AD5-BEE3-1892C3855A2B")]
    [CLSCompliant(false)]
    public class DisplayMenu : IMenuDef , IRootLevelMenu
    {

        #region COM Registration Function(s)

        [ComRegisterFunction()]
        public static void Reg(string regKey)
        {
            // Registration puts the menu in the ArcMap commands category, like the commands it
            // lists.
            MxCommands.Register(regKey);
        }
        [ComUnregisterFunction()]
        public static void UnReg(string regKey)
        {
            MxCommands.Unregister(regKey);
        }

        #endregion

        #region IRootLevelMenu Members

        public string Caption
        {
            get
            {
                // The menu does not load the resource table itself, so this relies on
                // General.LoadResourceTable having run, as each command constructor does.
                return General.ResourceTable.GetValue("DisplayMenu.Caption");
            }
        }

        public void GetItemInfo(int pos, ESRI.ArcGIS.SystemUI.IItemDef itemDef)
        {
            // Positions 0 to 4 map to command ProgIDs in menu order. Any other position leaves
            // itemDef unchanged, so ItemCount has to match the cases.
            switch (pos)
            {                                   
                case 0:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.DisplayByPixelSize";
                    break;
                case 1:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.DisplayByRasterType";
                    break;
                case 2:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.DisplayByStatus";
                    break;
                case 3:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.DisplayByAttribute";
                    break;
                case 4:
                    itemDef.ID = "ImageServiceTool.ResetDisplay";
                    break;
            }
        }

        public int ItemCount
        {
            get
            {
                // Must equal the number of cases handled in GetItemInfo.
                return 5;
            }
        }

        #endregion

        #region IMenuDef Members

        public string Name
        {
            get
            {
                // This is a fixed internal name for the menu, separate from the localized caption.
                return "SelectMenu";
            }
        }

        #endregion
    }
}
