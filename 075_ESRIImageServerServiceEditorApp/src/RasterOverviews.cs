using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ImageServer.ServiceEditorApp
{

    /// <summary>
    /// Summary description for RasterOverviews.
    /// </summary>
	[Guid("54AC5E38-066B-38BC-8B4B-7C98A91C82E4")]
	[CLSCompliant(false)]
	public class RasterOverviews : IMenuDef, IRootLevelMenu
	{
        string IMenuDef.Caption { get { return get_Caption(); } }
        int IMenuDef.ItemCount { get { return get_ItemCount(); } }
        string IMenuDef.Name { get { return get_Name(); } }

        #region Status Codes
        public ImageServer.GeneralUtility.Status Status;
        #endregion

        #region Register Functions

        [ComRegisterFunction()]
        public static void Reg(string regKey) 
        {
            ESRI.ArcGIS.Utility.CATIDs.MxCommands.Register(regKey);
        }

        [ComUnregisterFunction()]
        public static void UnReg(string regKey) 
        {
            ESRI.ArcGIS.Utility.CATIDs.MxCommands.Unregister(regKey);
        } 

        #endregion Register Functions

        #region Constructor

        public RasterOverviews()
        {
            Status = new ImageServer.GeneralUtility.Status();
            General.LoadResourceTable();
        }
        #endregion Constructor

        #region Overridden Class Methods

        public bool Enabled
        {
            get
            {
                // The menu is enabled only while the current service is in edit mode.
                return General.CurrentServiceEditMode();
            }
        }

		public string get_Caption() 
        {
            // Called to ask for the caption to be shown in the menu
            return General.ResourceTable.GetValue("RasterOverviews.Caption");
		}

		/// <summary>
		/// Every position maps to the same multi-item, which is consistent with get_ItemCount
		/// returning 1.
		/// </summary>
		public void GetItemInfo(int pos, IItemDef itemDef) 
        {
			// Called to have the individual items for the menu
            itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.RasterOverviewsItems";
		}
		public int get_ItemCount() 
        {
			// Called to have ArcGIS ask for the count of items in the menu. 
			return 1;
		}
		public string get_Name() 
        {
            // Called to have the name of the root menu item
            string system_default_name = null;
            // A null name is returned, so the menu has no name for lookup.
            return system_default_name;
		}

        #endregion Overridden Class Methods
    }
}
