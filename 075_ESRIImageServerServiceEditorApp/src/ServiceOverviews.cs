/*
 * Defines a root-level ArcMap menu holding one item, registered under the ArcMap command category
 * when the assembly is registered for COM. Caption and name are looked up in the shared resource
 * table.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ArcGIS.Framework;
using General = ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditorApp
{
	[Guid("5F5A3EEF-7641-3658-9132-439987526AC0")]
    [CLSCompliant(false)]
	public class ServiceOverviews : IMenuDef, IRootLevelMenu
    {
    #region COM Registration Function(s)
        [ComRegisterFunction()]
        public static void Reg(string regKey)
        {
            // Without this category entry, ArcMap does not list the menu among its commands.
            MxCommands.Register(regKey);
        }

        [ComUnregisterFunction()]
        public static void UnReg(string regKey)
        {
            MxCommands.Unregister(regKey);
        }
    #endregion

        #region IMenuDef Members

        public string Caption
        {
            get { return General.ResourceTable.GetValue("ServiceOverviews.Caption"); }
        }

        public void GetItemInfo(int pos, ESRI.ArcGIS.SystemUI.IItemDef itemDef)
        {
            // Only position 0 sets an item ID.
            switch (pos) 
            {
                case 0:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.ServiceOverviewsItems";                    
                break;
            }
        }

        public int ItemCount
        {
            // Must match the positions GetItemInfo handles; raising it without adding cases leaves
            // items with no ID.
            get { return 1; }
        }

        public string Name
        {
            get { return General.ResourceTable.GetValue("ServiceOverviews.Name"); }
        }

        #endregion
    }
}
