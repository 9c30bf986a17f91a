using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ImageServer.ServiceEditorApp
{

    #region Image Service Menu

    /// <summary>
    /// Summary description for ImageServiceMenu.
    /// </summary>
    [Guid("FFADCE2C-7C42-3751-990A-53802AF7EADA")]
    [CLSCompliant(false)]
    public class ImageServiceMenu : IMenuDef, IRootLevelMenu
    {
        string IMenuDef.Caption { get { return get_Caption(); } }
        int IMenuDef.ItemCount { get { return get_ItemCount(); } }
        string IMenuDef.Name { get { return get_Name(); } }

        [ComRegisterFunction()]
        public static void Reg(string regKey) 
        {
            ESRI.ArcGIS.Utility.CATIDs.MxCommands.Register(regKey);
        }

        #region Private Methods

        [ComUnregisterFunction()]
        public static void UnReg(string regKey)
        {
            ESRI.ArcGIS.Utility.CATIDs.MxCommands.Unregister(regKey);
        }

        #endregion Private Methods

        #region Overridden Class Methods

        public ImageServiceMenu()
        {
            General.LoadResourceTable();
            // Registers the accelerator key M for this menu with the three modifier flags false,
            // true, true.
            General.AddAcceleratorKey(this.GetType().ToString(), (int)System.Windows.Forms.Keys.M, false, true, true);
		}

		// Called to ask for the caption to be shown in the menu
		public string get_Caption() 
        {
            return General.ResourceTable.GetValue("ImageServiceMenu.Caption");
		}

		// Called to have ArcGIS ask for the count of items in the menu. 
		public int get_ItemCount() 
        {
			// The count must match the number of cases in GetItemInfo; a position with no case
			// leaves its item without an ID.
			return 5;
		}

		// Called to have the name of the root menu item
		public string get_Name() 
        {
            return "ImageServiceMenu";
		}

		// Called to have the individual items for the menu
		public void GetItemInfo(int pos, IItemDef itemDef) 
        {
			switch (pos) 
            {
				case 0:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.NewImageServiceWizard";
					break;

                case 1:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.AddDataWizard";
                    break;

                case 2:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.AnalyzeImageServiceWizard";
                    break;

				case 3:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.AdvancedMenu";
					// Group set to true makes ArcMap draw a separator before the Advanced and Help
					// items.
					itemDef.Group = true;
					break;

				case 4:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.ImageServerHelp";
					itemDef.Group = true;
					break;

			}
		}

		#endregion
	}

    #endregion Image Service Menu

}
