/*
 * Defines a root-level ArcMap menu that lists two commands by ProgID: position 0 is the seamline
 * generation command and position 1 the export-to-seamlines command. ItemCount must stay at 2 to
 * match the cases in GetItemInfo. The caption is read from General's resource table, so that table
 * must be loaded before the menu is shown.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.DataSourcesFile;

using ESRI.ImageServer.ServiceEditor;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditorApp
{
    [Guid("D877A886-5C2C-4413-BA4F-046950DA14AC")]
    [CLSCompliant(false)]
    public class GenerateSeamlinesMenu : IMenuDef, IRootLevelMenu
    {
        #region Overridden Class Methods

        public string Caption
        {
            get
            {
                return General.ResourceTable.GetValue("GenerateSeamlines.Caption");
            }
        }

        /// <summary>
        /// A position other than 0 or 1 leaves itemDef unchanged.
        /// </summary>
        public void GetItemInfo(int pos, IItemDef itemDef)
        {
            switch (pos)
            {
                case 0:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.GenerateSeamlinesByRadiometry";
                    break;
                case 1:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.ExportToSeamlines";
                    break;
            }
        }

        public int ItemCount
        {
            get { return 2; }
        }

        public string Name
        {
            get
            {
                return "GenerateSeamlinesMenu";
            }
        }
        #endregion
    }
}
