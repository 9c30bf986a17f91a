/*
 * Defines the root-level ArcMap menu that groups five footprint recompute commands. GetItemInfo
 * maps each position to a command's class name, and ItemCount tells the framework how many
 * positions to ask for.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Utility.CATIDs;

namespace ESRI.ImageServer.ServiceEditorApp
{
    [CLSCompliant(false)]
    [Guid("5D3808ED-F7D5-4504-955A-EFD25DD346DB")]
    public class RecomputeFootprintMenu : IMenuDef, IRootLevelMenu
    {
        /// <summary>
        /// Registers the menu in the MxCommands category so ArcMap can list it.
        /// </summary>
        [ComRegisterFunction()]
        static public void Reg(string regKey) { MxCommands.Register(regKey); }
        [ComUnregisterFunction()]
        static public void UnReg(string regKey) { MxCommands.Unregister(regKey); }

        #region IMenuDef Implementation

        //the caption of the menu
        public string Caption
        {
            get { return General.ResourceTable.GetValue("RecomputeFootprint.Caption"); }
        }
        //the command at index pos
        public void GetItemInfo(int pos, IItemDef itemDef)
        {
            // Each position maps to one command ID; ItemCount must stay equal to the number of
            // cases, because a position outside 0..4 leaves itemDef unset.
            switch (pos)
            {
                case 0:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.RecomputeFootprintByGeometry";
                    break;
                case 1:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.RecomputeFootprintByRadiometry";
                    break;
                case 2:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.RecomputeFootprintByClipping";
                    break;
                case 3:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.ShrinkFootprint";
                    break;
                case 4:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.RecomputebyRelatedGeometry";
                    break;
            }
        }

        //the number of items in the menu
        public int ItemCount
        {
            // Must equal the number of positions handled in GetItemInfo.
            get { return 5; }
        }

        //the name of the menu
        public string Name { get { return "RecomputeFootprintMenu"; } }

        #endregion
    }
}
